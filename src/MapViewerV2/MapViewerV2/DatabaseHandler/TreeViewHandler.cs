/*
 * Rebuilds a WinForms TreeView as a browsable index of the loaded game database, one top-level
 * section per subject. The sections cover alliances, factions, e-mails, characters, the skill,
 * trade, location, scry, connector and inner-location directories, castles, the garrison log, a
 * game-data reference and row-count statistics. Rows come from two sources: the DatabaseObjects of
 * the MapManager's mainDB and those of the DatabaseFunctions argument. Nothing happens unless that
 * DatabaseFunctions object exists and reports loadedCompleted. When it runs, the tree is cleared
 * and refilled in a fixed section order, with redraw suspended and an optional sort for all
 * sections before the castle directory.
 */
namespace MapViewerV2.DatabaseHandler
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Holds the static routine that fills the tree; it keeps no state of its own between calls.
    /// </summary>
    class TreeViewHandler
    {
        /// <summary>
        /// Clears and refills _treeView1 from the database, but only when _dbFunc is non-null and
        /// loaded. When reorderTree is true, it calls TreeView.Sort after the inner-location
        /// directory, before the castle, garrison-log, game-data and statistics sections are added.
        /// _cfgHelper.applicationOwnerFaction decides which faction is listed as the owner and
        /// whose characters are left out of the All Characters section.
        /// </summary>
        public static void populateTreeView(TreeView _treeView1, MapViewerV2.MapFunctions.MapManager _mPm, MapViewerV2.DatabaseCommon.DatabaseFunctions _dbFunc, MapViewerV2.General.configHelper _cfgHelper, Boolean reorderTree)
        {
            // Working node references reused by every section below. Each one that serves as a
            // parent is first reassigned to the node returned by a Nodes.Add call, so the freshly
            // constructed instances here are never attached to the tree.
            TreeNode childNode = new TreeNode();
            TreeNode n = new TreeNode();
            TreeNode t1_1 = new TreeNode();
            TreeNode t1_2 = new TreeNode();
            TreeNode t1_3 = new TreeNode();
            TreeNode t1_4 = new TreeNode();
            TreeNode t1_5 = new TreeNode();
            TreeNode t1_6 = new TreeNode();
            TreeNode t1_7 = new TreeNode();
            TreeNode t1_8 = new TreeNode();
            TreeNode t1_top = new TreeNode();
            TreeNode c1_1 = new TreeNode();
            TreeNode c1_c = new TreeNode();
            TreeNode c1_f = new TreeNode();
            TreeNode c1_f2 = new TreeNode();
            TreeNode cha1 = new TreeNode();
            TreeNode t1_app = new TreeNode();
            TreeNode skill1 = new TreeNode();
            TreeNode treeNode1_2 = new TreeNode();
            TreeNode sproConn = new TreeNode();
            TreeNode trade1 = new TreeNode();
            TreeNode trade2 = new TreeNode();
            TreeNode itLocTy = new TreeNode();
            TreeNode itLocTSe = new TreeNode();
            TreeNode grLog = new TreeNode();
            TreeNode grLogFa = new TreeNode();
            TreeNode grLoGa = new TreeNode();

            // With no DatabaseFunctions object, or one that has not finished loading, the method
            // returns without clearing the tree, so the previous contents stay on screen.
            if ((_dbFunc != null) && (_dbFunc.loadedCompleted))
            {
                // Row and counter variables are declared once here and reassigned inside each
                // section's loop; none carries a meaningful value from one section into the next.
                MapViewerV2.DatabaseCommon.Database.AlliancesRow aeAlliance;
                Int32 aiiStp;
                MapViewerV2.DatabaseCommon.Database.FactionsRow rowFaction;
                MapViewerV2.DatabaseCommon.Database.CharactersRow eownedCit;
                MapViewerV2.DatabaseCommon.Database.CharactersRow rowCharacter;
                MapViewerV2.DatabaseCommon.Database.SkillsRow eSkl;
                MapViewerV2.DatabaseCommon.Database.ItemsRow eIts;
                MapViewerV2.DatabaseCommon.Database.MarketTransactionsRow eMtr;
                MapViewerV2.DatabaseCommon.Database.LocationTypeRow eLty;
                MapViewerV2.DatabaseCommon.Database.CharacterKnownEventRow eCke;
                String logChar;
                MapViewerV2.DatabaseCommon.Database.ProvSpecialConnectionRow giessspro;
                MapViewerV2.DatabaseCommon.Database.InnerTypesRow rowInnerType;
                Int32 castcoun;
                MapViewerV2.DatabaseCommon.Database.InnerLocationsRow castle;
                MapViewerV2.DatabaseCommon.Database.RullersRow iaaer;
                MapViewerV2.DatabaseCommon.Database.ProvinciasRow prvRow;
                MapViewerV2.DatabaseCommon.Database.GarrisonRow eGa;
                Int32 turnLog;
                String faLog;
                MapViewerV2.DatabaseCommon.Database.GarrisonLogRow glogr;
                MapViewerV2.DatabaseCommon.Database.ItemsRow rowBeast;
                Int32 rowFacLog;
                Boolean rowItTest;
                MapViewerV2.DatabaseCommon.Database.ItemsRow rowModel;


                // Clearing happens before BeginUpdate, so that removal is drawn immediately; every
                // node added after BeginUpdate is held back from painting until EndUpdate further
                // down.
                _treeView1.Nodes.Clear();
                _treeView1.BeginUpdate();
                //All alliances.
                n = _treeView1.Nodes.Add("Alliances ([Faction Name] Description)");
                
                // Alliances section: one node per alliance, keyed by AllianceName, in table order.
                foreach (MapViewerV2.DatabaseCommon.Database.AlliancesRow aeAe in _mPm.mainDB.DatabaseObjects.Alliances.Rows)
                {
                    aeAlliance = aeAe;
                    treeNode1_2 = n.Nodes.Add(aeAlliance.AllianceName, "[" + aeAlliance.AllianceName + "]  " + aeAlliance.AllianceDesc);
                    
                    // Members come from the AllianceChars child rows of the alliance. Each
                    // member's name and number are read through the parent CharactersRow of that
                    // link row.
                    foreach (MapViewerV2.DatabaseCommon.Database.AllianceCharsRow eal in aeAlliance.GetAllianceCharsRows())
                    {
                        treeNode1_2.Nodes.Add(eal.CharactersRow.CharacterName + " [" + eal.CharactersRow.CharacterNumber + "]");
                    }
                }

                //All game factions.
                c1_1 = _treeView1.Nodes.Add("Owner Faction ([Faction] Faction Name)");
                
                //All factions.
                n = _treeView1.Nodes.Add("Factions ([Faction] Faction Name)");
                
                // These five grouping nodes receive children inside the faction loop. Three of
                // them share the key "Factions:", so a lookup by that key would reach only the
                // first, the Active node.
                t1_6 = n.Nodes.Add("Faction Email Provider:", "Faction Email Provider");
                t1_2 = n.Nodes.Add("Faction Statistics:", "Faction Statistics");
                t1_3 = n.Nodes.Add("Factions:", "Factions Active");
                t1_4 = n.Nodes.Add("Factions:", "Factions Inactive");
                t1_7 = n.Nodes.Add("Factions:", "Factions switching Email");
                // Reused for the running per-domain count parsed back from the provider node's
                // text.
                aiiStp = 0;
                //Factions active and inactive
                int faAcInSt = 0;
                int faInaInSt = 0;
                // An empty filter selects all faction rows, here sorted by FactionId ascending.
                foreach (System.Data.DataRow saa in _mPm.mainDB.DatabaseObjects.Factions.Select("", "FactionId asc"))
                {
                    rowFaction = (MapViewerV2.DatabaseCommon.Database.FactionsRow)saa;
                    if (rowFaction.FactionStatusActive) { faAcInSt++; } else { faInaInSt++; }
                    // A faction whose stored old e-mail differs from its current one is listed
                    // under the e-mail-switching node, showing both addresses.
                    if (!rowFaction.FactionOldEmail.Equals(rowFaction.FactionEmail))
                    {
                        t1_7.Nodes.Add(
                            "[" + rowFaction.Factionid + "] " + rowFaction.FactionName + ": " +
                            rowFaction.FactionEmail + "(used to be:" + rowFaction.FactionOldEmail + ")");
                    }
                    

                        if (rowFaction.FactionEmail.IndexOf('@') > 0)
                        {
                            // The count for a domain lives only in the node's text. For "b.org
                            // (2)", splitting on '(' gives "2)" and splitting that on ')' gives
                            // "2". The text is then rewritten as "b.org (3)" after the new faction
                            // child is added.
                            if (t1_6.Nodes.ContainsKey(rowFaction.FactionEmail.Split('@')[1]))
                            {
                                t1_6.Nodes[t1_6.Nodes.IndexOfKey(rowFaction.FactionEmail.Split('@')[1])].Nodes.Add("[" + rowFaction.Factionid + "] " + rowFaction.FactionName + " : " + rowFaction.FactionContact + " (" + rowFaction.FactionEmail + ") - " + (rowFaction.FactionStatusActive ? "Active" : "Inactive"));
                                aiiStp = int.Parse((t1_6.Nodes[t1_6.Nodes.IndexOfKey(rowFaction.FactionEmail.Split('@')[1])].Text.Split('(')[1]).Split(')')[0].ToString());
                                t1_6.Nodes[t1_6.Nodes.IndexOfKey(rowFaction.FactionEmail.Split('@')[1])].Text = rowFaction.FactionEmail.Split('@')[1] + " (" + (aiiStp + 1) + ")";
                            }
                            else
                            {
                                // The first faction seen for a domain creates the domain node,
                                // keyed by the bare domain and labelled with a count of 1, and
                                // then adds itself as that node's first child.
                                t1_6.Nodes.Add(rowFaction.FactionEmail.Split('@')[1], rowFaction.FactionEmail.Split('@')[1] + " (1)");
                                t1_6.Nodes[t1_6.Nodes.IndexOfKey(rowFaction.FactionEmail.Split('@')[1])].Nodes.Add("[" + rowFaction.Factionid + "] " + rowFaction.FactionName + " : " + rowFaction.FactionContact + " (" + rowFaction.FactionEmail + ") - " + (rowFaction.FactionStatusActive ? "Active" : "Inactive"));
                            }
                            
                        }
                    

                    // Placement order: the owner faction goes under Owner Faction whatever its
                    // status. Any other faction goes under Active or Inactive by
                    // FactionStatusActive, and gets a "(Chars: N)" suffix only when it has at
                    // least one character row.
                    if (rowFaction.Factionid.Equals(_cfgHelper.applicationOwnerFaction))
                    {
                        faAcInSt++;
                        if (rowFaction.GetCharactersRows().Length > 0)
                            t1_top = c1_1.Nodes.Add(rowFaction.Factionid, "[" + rowFaction.Factionid + "]  " + rowFaction.FactionName + " (Chars: " + rowFaction.GetCharactersRows().Length + ")");
                        else
                            t1_top = c1_1.Nodes.Add(rowFaction.Factionid, "[" + rowFaction.Factionid + "]  " + rowFaction.FactionName);
                    }
                    else if (rowFaction.GetCharactersRows().Length > 0)
                    {
                        if (rowFaction.FactionStatusActive)
                            t1_top = t1_3.Nodes.Add(rowFaction.Factionid, "[" + rowFaction.Factionid + "]  " + rowFaction.FactionName + " (Chars: " + rowFaction.GetCharactersRows().Length + ")");
                        else
                            t1_top = t1_4.Nodes.Add(rowFaction.Factionid, "[" + rowFaction.Factionid + "]  " + rowFaction.FactionName + " (Chars: " + rowFaction.GetCharactersRows().Length + ")");

                    }
                    else if (rowFaction.FactionStatusActive)
                    { t1_top = t1_3.Nodes.Add(rowFaction.Factionid, "[" + rowFaction.Factionid + "]  " + rowFaction.FactionName); }
                    else
                    { t1_top = t1_4.Nodes.Add(rowFaction.Factionid, "[" + rowFaction.Factionid + "]  " + rowFaction.FactionName); }
                    // These detail lines attach to whichever node t1_top was set to just above, so
                    // every faction gets them wherever it was placed.
                    t1_top.Nodes.Add("Head of the faction : " + rowFaction.FactionContact);
                    t1_top.Nodes.Add("Owner email address : " + rowFaction.FactionEmail);
                    t1_top.Nodes.Add("Noble points available : " + rowFaction.FactionNoblePoints);
                    t1_top.Nodes.Add("Fast study Days remaining : " + rowFaction.FactionFastStudyDays);
                    t1_top.Nodes.Add("Next nobles to form : " + rowFaction.FactionNextFormNobles);

                    // The character subtree appears only for factions with character rows. Its key
                    // is "<Factionid> Characters:" and its label carries the faction's
                    // TurnIDUpdate.
                    if (rowFaction.GetCharactersRows().Length > 0)
                    {
                        c1_f = t1_top.Nodes.Add(rowFaction.Factionid + " Characters:", "Characters : [Turn: " + rowFaction.TurnIDUpdate + "]");
                        foreach (MapViewerV2.DatabaseCommon.Database.CharactersRow eaa1 in rowFaction.GetCharactersRows())
                        {
                            
                            cha1 = c1_f.Nodes.Add("[" + eaa1.CharacterNumber + "] " + eaa1.CharacterName);
                            // Each character attribute line is added only when its string is not
                            // empty, so a character with no known banner simply has no Banner
                            // line. The same pattern repeats for every attribute below.
                            if (!eaa1.CharacterBanner.Equals(""))
                            {
                                cha1.Nodes.Add("Banner : " + eaa1.CharacterBanner);
                            }
                            if (!eaa1.CharacterBreakPoint.Equals(""))
                            {
                                cha1.Nodes.Add("Breakpoint : " + eaa1.CharacterBreakPoint);
                            }
                            if (!eaa1.CharacterCombat.Equals(""))
                            {
                                cha1.Nodes.Add("Combat : " + eaa1.CharacterCombat);
                            }
                            if (!eaa1.CharacterHealth.Equals(""))
                            {
                                cha1.Nodes.Add("Health : " + eaa1.CharacterHealth);
                            }
                            if (!eaa1.CharacterLastLocationKnown.Equals(""))
                            {
                                cha1.Nodes.Add("Location : " + eaa1.CharacterLastLocationKnown);
                            }
                            if (!eaa1.CharacterLoyalty.Equals(""))
                            {
                                cha1.Nodes.Add("Loyalty : " + eaa1.CharacterLoyalty);
                            }
                            if (!eaa1.CharacterPledgedTo.Equals(""))
                            {
                                cha1.Nodes.Add("Pledged to : " + eaa1.CharacterPledgedTo);
                            }
                            if (!eaa1.CharacterPledgedBy.Equals(""))
                            {
                                cha1.Nodes.Add("Pledged by : " + eaa1.CharacterPledgedBy);
                            }
                            if (!eaa1.CharacterStackedUnder.Equals(""))
                            {
                                cha1.Nodes.Add("Stacked : " + eaa1.CharacterStackedUnder);
                            }
                            if (!eaa1.CharacterVisionImunity.Equals(""))
                            {
                                cha1.Nodes.Add("Vision Immune : " + eaa1.CharacterVisionImunity);
                            }
                            if (!eaa1.CharacterConcealSelf.Equals(""))
                            {
                                cha1.Nodes.Add("Concealing : " + eaa1.CharacterConcealSelf);
                            }
                            if (!eaa1.CharacterCurrentAura.Equals(""))
                            {
                                cha1.Nodes.Add("Current aura : " + eaa1.CharacterCurrentAura);
                            }
                            if (!eaa1.CharacterMaximumAura.Equals(""))
                            {
                                cha1.Nodes.Add("Max aura : " + eaa1.CharacterMaximumAura);
                            }
                            // The Skills Known node is added even when the character has no
                            // skills. Skills here are listed flat, without the prerequisite
                            // nesting used in the All Characters section.
                            treeNode1_2 = cha1.Nodes.Add("Skills Known");
                            foreach (MapViewerV2.DatabaseCommon.Database.CharacterSkillRow eaaz1 in eaa1.GetCharacterSkillRows())
                            {
                                treeNode1_2.Nodes.Add("[" + eaaz1.SkillsRow.SkillNo + "] " + eaaz1.SkillsRow.SkillName);
                            }
                        }
                        
                    }
                }
                // The totals are added after the loop so they reflect every faction row.
                t1_2.Nodes.Add("actFactions", "Active Factions: " + faAcInSt);
                t1_2.Nodes.Add("inactFactions", "Inactive Factions: " + faInaInSt);

                //In game email registered
                c1_c = _treeView1.Nodes.Add("E-Mails:", "E-mail");
                
                foreach (System.Data.DataRow fab in _mPm.mainDB.DatabaseObjects.Factions.Select("", "FactionEmail asc"))
                {
                    rowFaction = (MapViewerV2.DatabaseCommon.Database.FactionsRow)fab;
                    treeNode1_2 = c1_c.Nodes.Add(rowFaction.FactionEmail, rowFaction.FactionEmail + " [" + rowFaction.Factionid + "]  " + rowFaction.FactionName + " (Chars: " + rowFaction.GetCharactersRows().Length + ")");
                }

                //In game characters
                n = _treeView1.Nodes.Add("Characters:", "All Characters");
                
                // All characters, sorted by CharacterNumber.
                foreach (System.Data.DataRow rowC in _mPm.mainDB.DatabaseObjects.Characters.Select("", "CharacterNumber asc"))
                {
                    rowCharacter = (MapViewerV2.DatabaseCommon.Database.CharactersRow)rowC;
                    eownedCit = rowCharacter;
                    // The row whose CharacterNumber is exactly "DEFAULT" (a case-sensitive match)
                    // is skipped.
                    if (!eownedCit.CharacterNumber.Equals("DEFAULT"))
                    {
                        // Characters belonging to the owner faction are left out here; they
                        // already appear under the Owner Faction subtree.
                        if (eownedCit.Factionid.Equals("") || !eownedCit.Factionid.Equals(_cfgHelper.applicationOwnerFaction))
                        {
                            treeNode1_2 = n.Nodes.Add("[" + eownedCit.CharacterNumber + "] " + eownedCit.CharacterName);
                            // FactionsRow is null for a character with no matching parent faction
                            // row, and then the faction block is left out.
                            if (eownedCit.FactionsRow != null)
                            {
                                c1_f2 = treeNode1_2.Nodes.Add(eownedCit.FactionsRow.FactionName + " [" + eownedCit.Factionid + "]");
                                // The turn shown is the character's TurnIDUpdate, not the
                                // faction's.
                                c1_f2.Nodes.Add("Info for turn [" + eownedCit.TurnIDUpdate + "]");
                                c1_f2.Nodes.Add("Head of the faction : " + eownedCit.FactionsRow.FactionContact);
                                c1_f2.Nodes.Add("Owner email address : " + eownedCit.FactionsRow.FactionEmail);
                                c1_f2.Nodes.Add("Noble points available : " + eownedCit.FactionsRow.FactionNoblePoints);
                                c1_f2.Nodes.Add("Fast study Days remaining : " + eownedCit.FactionsRow.FactionFastStudyDays);
                                c1_f2.Nodes.Add("Next nobles to form : " + eownedCit.FactionsRow.FactionNextFormNobles);
                            }
                            if (!eownedCit.CharacterBanner.Equals(""))
                            {
                                treeNode1_2.Nodes.Add("Banner : " + eownedCit.CharacterBanner);
                            }
                            if (!eownedCit.CharacterBreakPoint.Equals(""))
                            {
                                treeNode1_2.Nodes.Add("Breakpoint : " + eownedCit.CharacterBreakPoint);
                            }
                            if (!eownedCit.CharacterCombat.Equals(""))
                            {
                                treeNode1_2.Nodes.Add("Combat : " + eownedCit.CharacterCombat);
                            }
                            if (!eownedCit.CharacterHealth.Equals(""))
                            {
                                treeNode1_2.Nodes.Add("Health : " + eownedCit.CharacterHealth);
                            }
                            if (!eownedCit.CharacterLastLocationKnown.Equals(""))
                            {
                                treeNode1_2.Nodes.Add("Location : " + eownedCit.CharacterLastLocationKnown);
                            }
                            if (!eownedCit.CharacterLoyalty.Equals(""))
                            {
                                treeNode1_2.Nodes.Add("Loyalty : " + eownedCit.CharacterLoyalty);
                            }
                            if (!eownedCit.CharacterPledgedTo.Equals(""))
                            {
                                treeNode1_2.Nodes.Add("Pledged to : " + eownedCit.CharacterPledgedTo);
                            }
                            if (!eownedCit.CharacterPledgedBy.Equals(""))
                            {
                                treeNode1_2.Nodes.Add("Pledged by : " + eownedCit.CharacterPledgedBy);
                            }
                            if (!eownedCit.CharacterStackedUnder.Equals(""))
                            {
                                treeNode1_2.Nodes.Add("Stacked : " + eownedCit.CharacterStackedUnder);
                            }
                            if (!eownedCit.CharacterVisionImunity.Equals(""))
                            {
                                treeNode1_2.Nodes.Add("Vision Immune : " + eownedCit.CharacterVisionImunity);
                            }
                            if (!eownedCit.CharacterConcealSelf.Equals(""))
                            {
                                treeNode1_2.Nodes.Add("Concealing : " + eownedCit.CharacterConcealSelf);
                            }
                            if (!eownedCit.CharacterCurrentAura.Equals(""))
                            {
                                treeNode1_2.Nodes.Add("Current aura : " + eownedCit.CharacterCurrentAura);
                            }
                            if (!eownedCit.CharacterMaximumAura.Equals(""))
                            {
                                treeNode1_2.Nodes.Add("Max aura : " + eownedCit.CharacterMaximumAura);
                            }

                            // Skills are nested by prerequisite (SkillMustHave), one level deep. A
                            // skill with SkillMustHave 0 becomes a top-level child keyed by its
                            // SkillNo. A dependent skill goes under the node keyed by its
                            // prerequisite's number only if that node was already added.
                            if (eownedCit.GetCharacterSkillRows().Length > 0)
                            {
                                // From here treeNode1_2 points to the Skills node, which is safe
                                // because the character node is not used again after this.
                                treeNode1_2 = treeNode1_2.Nodes.Add("[" + eownedCit.CharacterNumber + "] Skills:", "Skills: ");
                                foreach (MapViewerV2.DatabaseCommon.Database.CharacterSkillRow eaa2 in eownedCit.GetCharacterSkillRows())
                                {
                                    if (eaa2.SkillsRow.SkillMustHave.Equals(0))
                                        treeNode1_2.Nodes.Add(eaa2.SkillsRow.SkillNo.ToString(), "[" + eaa2.SkillsRow.SkillNo + "] " + eaa2.SkillsRow.SkillName);
                                    else
                                    {
                                        // The string indexer searches only the direct children of
                                        // the Skills node. Nested skills are added without a key,
                                        // so they can never act as parents. Example: with skill 30
                                        // requiring 20 and 20 requiring 10, 20 nests under 10, but
                                        // 30 cannot find the node for 20 and goes top level. The
                                        // same happens when a dependent skill is listed before its
                                        // prerequisite.
                                        if (treeNode1_2.Nodes[eaa2.SkillsRow.SkillMustHave.ToString()] != null)
                                            treeNode1_2.Nodes[eaa2.SkillsRow.SkillMustHave.ToString()].Nodes.Add("[" + eaa2.SkillsRow.SkillNo + "] " + eaa2.SkillsRow.SkillName);
                                        else
                                            treeNode1_2.Nodes.Add(eaa2.SkillsRow.SkillNo.ToString(), "[" + eaa2.SkillsRow.SkillNo + "] " + eaa2.SkillsRow.SkillName);
                                    }
                                }
                            }
                        }
                    }
                }

                // Skills directory: for each skill, the locations where it can be learned, grouped
                // by continent.
                skill1 = _treeView1.Nodes.Add("Skills directory (where to learn)");
                
                foreach (System.Data.DataRow kda in _dbFunc.DatabaseObjects.Skills.Select("", "SkillNo asc"))
                {
                    eSkl = (MapViewerV2.DatabaseCommon.Database.SkillsRow)kda;
                    // Rows named "unknown" are excluded here and in the other directories below.
                    if (!eSkl.SkillName.Equals("unknown"))
                    {
                        // Only skills with no prerequisite and at least one SkillsByLocal row get
                        // a node, so dependent skills never appear in this directory.
                        if (eSkl.SkillMustHave == 0 && eSkl.GetSkillsByLocalRows().Length > 0)
                        {
                            treeNode1_2 = skill1.Nodes.Add("[" + eSkl.SkillNo + "] " + eSkl.SkillName);
                            foreach (MapViewerV2.DatabaseCommon.Database.SkillsByLocalRow skloc in eSkl.GetSkillsByLocalRows())
                            {
                                // The continent node key joins the SkillNo and the continent
                                // description, for example "600-North" for skill 600. Each skill
                                // node keeps its own continent groups, and a second location on
                                // the same continent reuses the existing group.
                                if (treeNode1_2.Nodes[eSkl.SkillNo + "-" + skloc.LocalsRow.ProvinciasRow.ContinentesRow.ContDescription] == null)
                                {
                                    childNode = treeNode1_2.Nodes.Add(eSkl.SkillNo + "-" + skloc.LocalsRow.ProvinciasRow.ContinentesRow.ContDescription, skloc.LocalsRow.ProvinciasRow.ContinentesRow.ContDescription);
                                }
                                else
                                {
                                    childNode = treeNode1_2.Nodes[eSkl.SkillNo + "-" + skloc.LocalsRow.ProvinciasRow.ContinentesRow.ContDescription];
                                }
                                // Location label: the province's Y cell order and X cell order
                                // concatenated inside brackets, then the local number and name.
                                // The key is "<SkillName>-<LocalNumber>".
                                childNode.Nodes.Add(eSkl.SkillName + "-" + skloc.LocalsRow.LocalNumber, "[" + skloc.LocalsRow.ProvinciasRow.CellsYRow.Cellordery + skloc.LocalsRow.ProvinciasRow.CellsXRow.Cellorderx + "] [" + skloc.LocalsRow.LocalNumber + "] " + skloc.LocalsRow.LocalName);
                            }
                        }
                        
                    }
                }

                // Trading directory: recent market transactions per item, grouped by item.
                trade1 = _treeView1.Nodes.Add("Trading directory (where to buy/sale)");
                
                // Reset so a stale reference from the skills section is never reused; the item
                // node is assigned lazily below.
                treeNode1_2 = new TreeNode();
                Int32 trdInts = 0;
                foreach (System.Data.DataRow kd9 in _dbFunc.DatabaseObjects.Items.Select("", "ItemNo asc"))
                {
                    eIts = (MapViewerV2.DatabaseCommon.Database.ItemsRow)kd9;
                    if (!eIts.ItemName.Equals("unknown"))
                    {
                        // GetMarketTransactionsRows only rules out items with no transactions at
                        // all. The actual rows are then fetched by an ItemID filter, ordered by
                        // LocalId and then TurnIDUpdate.
                        if (eIts.GetMarketTransactionsRows().Length > 0)
                        {
                            trdInts = 0;
                            foreach (System.Data.DataRow kd8
                                in _dbFunc.DatabaseObjects.MarketTransactions.Select(
                                    "ItemID = "+ eIts.ItemID, "LocalId, TurnIDUpdate"))
                            {
                                eMtr = (MapViewerV2.DatabaseCommon.Database.MarketTransactionsRow)kd8;
                                // Only transactions recorded no more than two turns before the
                                // location's own last update are kept. For a location updated on
                                // turn 40, rows from turns 38, 39 and 40 are shown and turn 37 is
                                // dropped.
                                if (eMtr.TurnIDUpdate >= eMtr.LocalsRow.TurnIDUpdate-2)
                                {
                                    // The item node is created on the first kept transaction only
                                    // (the post-increment makes the test true once per item).
                                    // Items whose transactions are all too old therefore get no
                                    // node.
                                    if (trdInts++ == 0)
                                        treeNode1_2 = trade1.Nodes.Add(eIts.ItemName + " [" + eIts.ItemNo + "]");
                                    childNode = treeNode1_2.Nodes.Add(
                                        "[Turn:" + eMtr.TurnNo + "] [" + eMtr.TransactionType + "] [In " + eMtr.LocalsRow.ProvinciasRow.CellsYRow.Cellordery + eMtr.LocalsRow.ProvinciasRow.CellsXRow.Cellorderx + "] [Local : " +
                                        eMtr.LocalsRow.LocalNumber + "] " + eMtr.LocalsRow.LocalName);
                                    // This comparison is case-insensitive, unlike the "DEFAULT"
                                    // test in the character section. The default character is
                                    // shown by name only; any other character also shows its
                                    // number.
                                    if (eMtr.CharactersRow.CharacterNumber.ToLower().Equals("default"))
                                    {
                                        childNode.Nodes.Add("Character: " + eMtr.CharactersRow.CharacterName);
                                    }
                                    else
                                    {
                                        childNode.Nodes.Add("Character: " + eMtr.CharactersRow.CharacterName + " [" + eMtr.CharactersRow.CharacterNumber + "]");
                                    }
                                    childNode.Nodes.Add("Transaction: " + eMtr.TransactionType);
                                    childNode.Nodes.Add("Price: " + eMtr.TransactionCost);
                                    childNode.Nodes.Add("Quantity: " + eMtr.TransactionQuantity);
                                }
                            }
                        }
                    }
                }
                
                // Local types directory: locations of each type, grouped by continent.
                itLocTy = _treeView1.Nodes.Add("Local types directory (where to find)");
                
                itLocTSe = new TreeNode();
                foreach (System.Data.DataRow fva in _dbFunc.DatabaseObjects.LocationType.Select("", "LocalTypeDescription asc"))
                {
                    eLty = (MapViewerV2.DatabaseCommon.Database.LocationTypeRow)fva;
                    if (!eLty.LocalTypeDescription.Equals("unknown"))
                    {
                        if (eLty.GetLocalsRows().Length > 0)
                        {
                            treeNode1_2 = itLocTy.Nodes.Add(eLty.LocalTypeDescription);
                            foreach (MapViewerV2.DatabaseCommon.Database.LocalsRow itlocSe in eLty.GetLocalsRows())
                            {
                                // Continent groups here are keyed by the description alone, which
                                // is unique within a single type node.
                                if (treeNode1_2.Nodes[itlocSe.ProvinciasRow.ContinentesRow.ContDescription] == null)
                                {
                                    itLocTSe = treeNode1_2.Nodes.Add(itlocSe.ProvinciasRow.ContinentesRow.ContDescription, itlocSe.ProvinciasRow.ContinentesRow.ContDescription);
                                }
                                else
                                {
                                    itLocTSe = treeNode1_2.Nodes[itlocSe.ProvinciasRow.ContinentesRow.ContDescription];
                                }
                                itLocTSe.Nodes.Add("[" + itlocSe.ProvinciasRow.CellsYRow.Cellordery + itlocSe.ProvinciasRow.CellsXRow.Cellorderx + "] [" + itlocSe.LocalNumber + "] " + itlocSe.LocalName);
                            }
                        }
                    }
                }

                // Scry Listing: Vision/Scry events grouped by character.
                trade2 = _treeView1.Nodes.Add("Scry Listing");
                
                // Starting with the section root as the parent keeps the reference valid before
                // the first character group exists.
                treeNode1_2 = trade2;
                String skillLog = "";
                // Grouping relies on this sort: descending CharacterID keeps each character's
                // events contiguous, and descending EventTurn lists its newest events first.
                // skillLog holds the previous CharacterID as text, so a new group starts only when
                // the ID changes.
                foreach (System.Data.DataRow crvl in _dbFunc.DatabaseObjects.CharacterKnownEvent.Select("EventType = 'Vision/Scry'", "CharacterID desc, EventTurn desc"))
                {
                    eCke = (MapViewerV2.DatabaseCommon.Database.CharacterKnownEventRow)crvl;
                    if (skillLog != eCke.CharacterID + "")
                    {
                        treeNode1_2 = trade2.Nodes.Add("[" + eCke.CharactersRow.CharacterNumber + "] " + eCke.CharactersRow.CharacterName);
                        skillLog = eCke.CharacterID + "";
                    }
                    treeNode1_2.Nodes.Add("Turn : " + eCke.EventTurn + "  " + eCke.EventLineText);
                    
                }

                // Special connector directory, grouped by connectionName in the same
                // contiguous-run way as the scry listing, with names sorted descending.
                sproConn = _treeView1.Nodes.Add("Special connector directory (where to find)");
                
                treeNode1_2 = sproConn;
                logChar = "";
                foreach (System.Data.DataRow kd8 in _dbFunc.DatabaseObjects.ProvSpecialConnection.Select("", "connectionName desc"))
                {
                    giessspro = (MapViewerV2.DatabaseCommon.Database.ProvSpecialConnectionRow)kd8;
                    if (logChar != giessspro.connectionName)
                    {
                        treeNode1_2 = sproConn.Nodes.Add(giessspro.connectionName);
                        logChar = giessspro.connectionName;
                    }
                    // Crossing time wording: 0 adds nothing, 1 adds ", 1 day", and 3 adds ", 3
                    // days". A hidden connection also gets ", hidden".
                    treeNode1_2.Nodes.Add("From "
                        + giessspro.itemFrom + " to " + giessspro.itemTo
                        + (giessspro.hidden ? ", hidden" : "")
                        + (giessspro.timeToCross == 0 ? "" : (giessspro.timeToCross == 1 ? ", 1 day" : ", " + giessspro.timeToCross + " days"))
                        );

                }
                
                // trade1 is reused here as the root of the inner-location directory; its earlier
                // trade node is already in the tree.
                trade1 = _treeView1.Nodes.Add("Inner Local types directory (where to find)");
                
                foreach (System.Data.DataRow inLocTy in _dbFunc.DatabaseObjects.InnerTypes.Select("", "TerrainDescription asc"))
                {
                    rowInnerType = (MapViewerV2.DatabaseCommon.Database.InnerTypesRow)inLocTy;
                    if (!rowInnerType.TerrainDescription.Equals("unknown"))
                    {
                        if (rowInnerType.GetInnerLocationsRows().Length > 0)
                        {
                            treeNode1_2 = trade1.Nodes.Add(rowInnerType.TerrainDescription);
                            foreach (MapViewerV2.DatabaseCommon.Database.InnerLocationsRow locError in rowInnerType.GetInnerLocationsRows())
                            {
                                // Inner locations without a province row are not listed. Those
                                // whose province has no continent go under a shared "Unknown"
                                // group instead.
                                if (locError.ProvinciasRow != null)
                                {
                                    if (locError.ProvinciasRow.ContinentesRow != null)
                                    {
                                        if (treeNode1_2.Nodes[locError.ProvinciasRow.ContinentesRow.ContDescription] == null)
                                        {
                                            itLocTSe = treeNode1_2.Nodes.Add(locError.ProvinciasRow.ContinentesRow.ContDescription, locError.ProvinciasRow.ContinentesRow.ContDescription);
                                        }
                                        else
                                        {
                                            itLocTSe = treeNode1_2.Nodes[locError.ProvinciasRow.ContinentesRow.ContDescription];
                                        }
                                    }
                                    else
                                    {
                                        if (treeNode1_2.Nodes["Unknown"] == null)
                                        {
                                            itLocTSe = treeNode1_2.Nodes.Add("Unknown", "Unknown");
                                        }
                                        else
                                        {
                                            itLocTSe = treeNode1_2.Nodes["Unknown"];
                                        }
                                    }

                                    // Rows that DatabaseFunctions.isBoat accepts also show their
                                    // TurnIDUpdate.
                                    if (MapViewerV2.DatabaseCommon.DatabaseFunctions.isBoat(locError))
                                    {
                                        itLocTSe.Nodes.Add("[" + locError.ProvinciasRow.CellsYRow.Cellordery + locError.ProvinciasRow.CellsXRow.Cellorderx + "] [" + locError.LocalNumber + "] " + locError.LocalName + " on turn " + locError.TurnIDUpdate);
                                    }
                                    else
                                    {
                                        itLocTSe.Nodes.Add("[" + locError.ProvinciasRow.CellsYRow.Cellordery + locError.ProvinciasRow.CellsXRow.Cellorderx + "] [" + locError.LocalNumber + "] " + locError.LocalName);
                                    }
                                }
                            }
                        }
                    }
                }
                // The sort and EndUpdate come here, so every section from the castle directory
                // onward is added after the sort with redraw already resumed.
                if(reorderTree) { _treeView1.Sort(); }
                _treeView1.EndUpdate();

                //Controlled lands:castles or villages
                castcoun = 0;
                treeNode1_2 = new TreeNode();
                trade1 = _treeView1.Nodes.Add("Controlled Land directory (Castles)");
                
                // The castle type id is taken from the first InnerTypes row matching 'castle'. If
                // no such row exists, indexing [0] throws and the remaining sections are not
                // built.
                castcoun = ((MapViewerV2.DatabaseCommon.Database.InnerTypesRow)_dbFunc.DatabaseObjects.InnerTypes.Select("Terraindescription = 'castle'")[0]).Innertypeid;
                
                // Inner locations of the castle type, ordered by LocalNumber.
                foreach (System.Data.DataRow values in _dbFunc.DatabaseObjects.InnerLocations.Select("InnerTypeId = " + castcoun, "LocalNumber asc"))
                {
                    castle = (MapViewerV2.DatabaseCommon.Database.InnerLocationsRow)values;
                    treeNode1_2 = trade1.Nodes.Add("[" + castle.LocalNumber + "] " + castle.LocalName);
                    // Only the first Rullers row of a castle is shown. The provinces listed are
                    // those whose RullerId matches that ruler, ordered by Y and then X.
                    if (castle.GetRullersRows().Length > 0)
                    {
                        treeNode1_2.Nodes.Add("Ruled by [" + castle.GetRullersRows()[0].CharactersRow.CharacterNumber + "] " + castle.GetRullersRows()[0].CharactersRow.CharacterName + " [Turn: " + castle.TurnIDUpdate + "]");
                        
                        iaaer = castle.GetRullersRows()[0];
                        foreach (System.Data.DataRow piovalues in _dbFunc.DatabaseObjects.Provincias.Select("RullerId = " + iaaer.RullerID, "Yord, Xord"))
                        {
                            prvRow = (MapViewerV2.DatabaseCommon.Database.ProvinciasRow)piovalues;
                            childNode = treeNode1_2.Nodes.Add("[" + prvRow.CellsYRow.Cellordery + prvRow.CellsXRow.Cellorderx + "]" + prvRow.ProvinciaName);
                        }
                    }

                    // From here treeNode1_2 is the garrison-list node, so garrisons are added
                    // beneath it rather than beside the ruler line.
                    treeNode1_2 = treeNode1_2.Nodes.Add("Full garrison list");
                    // Single quotes in LocalNumber are doubled so the value stays one string
                    // literal inside the DataTable filter expression.
                    foreach (System.Data.DataRow gl in _dbFunc.DatabaseObjects.Garrison.Select("GarrisonCastle = '" + castle.LocalNumber.Replace("'", "''") + "'", "ProvinceID asc"))
                    {
                        eGa = (MapViewerV2.DatabaseCommon.Database.GarrisonRow)gl;
                        // Only garrisons recorded on the same turn as the castle's last update are
                        // listed.
                        if (castle.TurnIDUpdate == eGa.TurnIDUpdate)
                        {
                            treeNode1_2.Nodes.Add(" Garrison [" + eGa.garrisonCode + "], guards " + eGa.ProvinciasRow.ProvinciaName + "[" + eGa.ProvinciasRow.CellsYRow.Cellordery + eGa.ProvinciasRow.CellsXRow.Cellorderx + "], " + eGa.ProvinciasRow.TerrainRow.TerrainDescription);
                        }
                    }
                }


                //Garrison Log 
                t1_app = _treeView1.Nodes.Add("Garrison Log [Turn][Faction][Garrison]");
                
                // The garrison log groups rows by turn and, inside each turn, by faction. The null
                // childNode forces a turn node for the first row even when its turn equals the
                // initial 0.
                turnLog = 0;

                faLog = "";
                childNode = null;
                // Rows are sorted by turn ascending and then faction descending, so each turn and
                // each faction within it form one contiguous run. Example: rows (5,B), (5,A),
                // (6,B) give Turn 5 with factions B and A, then Turn 6 with faction B.
                foreach (System.Data.DataRow gal in _dbFunc.DatabaseObjects.GarrisonLog.Select("", "turnIDUpdate, garrisonLogFaction desc"))
                {
                    glogr = (MapViewerV2.DatabaseCommon.Database.GarrisonLogRow)gal;
                    if (childNode == null || !turnLog.Equals(glogr.turnIDUpdate))
                    {
                        childNode = t1_app.Nodes.Add("Turn: " + glogr.turnIDUpdate);
                        turnLog = glogr.turnIDUpdate;
                        // Clearing faLog when the turn changes makes the first faction of the new
                        // turn get its own node, even if it matches the last faction of the
                        // previous turn.
                        faLog = "";
                    }
                    if (!faLog.Equals(glogr.garrisonLogFaction))
                    {
                        grLogFa = childNode.Nodes.Add("Faction: " + glogr.garrisonLogFaction);
                        faLog = glogr.garrisonLogFaction;
                    }
                    if (grLogFa != null)
                    {
                        grLogFa.Nodes.Add(glogr.garrisonLogDay + " : " + glogr.GarrisonRow.garrisonCode + " : " + glogr.garrisonLogText);
                    }
                }
                
                //All game things
                t1_8 = _treeView1.Nodes.Add("Game Data");
                
                n = t1_8.Nodes.Add("Beasts ([Beast Id] Beast Name)");
                
                // Beasts are item rows with ItemBeast true. Each null numeric column is displayed
                // as 0 rather than throwing on the typed accessor.
                foreach (System.Data.DataRow asa in _mPm.mainDB.DatabaseObjects.Items.Select("ItemBeast = true"))
                {
                    rowBeast = (MapViewerV2.DatabaseCommon.Database.ItemsRow)asa;
                    treeNode1_2 = n.Nodes.Add(rowBeast.ItemNo, " [" + rowBeast.ItemNo + "]  " + rowBeast.ItemName);
                    treeNode1_2.Nodes.Add("Weight : " + (rowBeast.IsItemWeightNull() ? 0 : rowBeast.ItemWeight));
                    treeNode1_2.Nodes.Add("Move (Land/Ride/Fly) : " + (rowBeast.IsItemLandNull() ? "0" : rowBeast.ItemLand) + "/" +
                        (rowBeast.IsItemRideNull() ? "0" : rowBeast.ItemRide) + "/" +
                        (rowBeast.IsItemFlyNull() ? "0" : rowBeast.ItemFly));
                    treeNode1_2.Nodes.Add("Combat (Land/Sea/Archery) : " +
                        (rowBeast.IsItemLandCombatNull() ? 0 : rowBeast.ItemLandCombat) + "/" +
                        (rowBeast.IsItemSeaCombatNull() ? 0 : rowBeast.ItemSeaCombat) + "/" +
                        (rowBeast.IsItemArcheryNull() ? 0 : rowBeast.ItemArchery));
                }

                n = t1_8.Nodes.Add("Inner Location Types ([Inner Location type] Inner Location Name)");
                
                // Inner location types keyed by their id, each with its standard defence as a
                // single child.
                foreach (MapViewerV2.DatabaseCommon.Database.InnerTypesRow asa in _mPm.mainDB.DatabaseObjects.InnerTypes.Rows)
                {
                    treeNode1_2 = n.Nodes.Add(asa.Innertypeid.ToString(), " [" + asa.Innertypeid + "]  " + asa.TerrainDescription);
                    treeNode1_2 = treeNode1_2.Nodes.Add("Standard defense : " + asa.TypeStandardDeff);
                }

                n = t1_8.Nodes.Add("Location Types ([Local Type (L/U)] Local Name)");
                
                // Location types keyed by LocalTypeID and labelled with their code and
                // description.
                foreach (MapViewerV2.DatabaseCommon.Database.LocationTypeRow asb in _mPm.mainDB.DatabaseObjects.LocationType.Rows)
                {
                    treeNode1_2 = n.Nodes.Add(asb.LocalTypeID.ToString(), " [" + asb.LocalTypeCode + "]  " + asb.LocalTypeDescription);
                }

                n = t1_8.Nodes.Add("Other Items ([Item Id] Item Name)");
                
                // Other items are those with zero maintenance that are not beasts.
                foreach (System.Data.DataRow asb in _mPm.mainDB.DatabaseObjects.Items.Select("itemMaintnance = 0 and ItemBeast = false"))
                {
                    rowModel = (MapViewerV2.DatabaseCommon.Database.ItemsRow)asb;
                    // Only items whose ItemNo parses as an Int32 are listed, and ItemNo "0" is
                    // excluded as well. The parsed number itself is not used.
                    rowItTest = Int32.TryParse(rowModel.ItemNo, out rowFacLog);
                    if (!rowModel.ItemNo.Equals("0"))
                    {
                        if (rowItTest)
                        {
                            treeNode1_2 = n.Nodes.Add(rowModel.ItemNo, " [" + rowModel.ItemNo + "]  " + rowModel.ItemName);
                            treeNode1_2.Nodes.Add("Maintenance : " + (rowModel.IsItemMaintnanceNull() ? 0 : rowModel.ItemMaintnance));
                            treeNode1_2.Nodes.Add("Weight : " + (rowModel.IsItemWeightNull() ? 0 : rowModel.ItemWeight));
                            treeNode1_2.Nodes.Add("Move (Land/Ride/Fly) : " + (rowModel.IsItemLandNull() ? "0" : rowModel.ItemLand) + "/" +
                                (rowModel.IsItemRideNull() ? "0" : rowModel.ItemRide) + "/" +
                                (rowModel.IsItemFlyNull() ? "0" : rowModel.ItemFly));
                            treeNode1_2.Nodes.Add("Beast : " + (rowModel.IsItemBeastNull() ? "No" : (rowModel.ItemBeast ? "Yes" : "No")));
                            treeNode1_2.Nodes.Add("Combat (Land/Sea/Archery) : " +
                                (rowModel.IsItemLandCombatNull() ? 0 : rowModel.ItemLandCombat) + "/" +
                                (rowModel.IsItemSeaCombatNull() ? 0 : rowModel.ItemSeaCombat) + "/" +
                                (rowModel.IsItemArcheryNull() ? 0 : rowModel.ItemArchery));
                        }
                    }
                }
                n = t1_8.Nodes.Add("Terrain Types ([Terrain type] Terrain Name)");
               
                foreach (MapViewerV2.DatabaseCommon.Database.TerrainRow asc in _mPm.mainDB.DatabaseObjects.Terrain.Rows)
                {
                    treeNode1_2 = n.Nodes.Add(asc.TerrainDescription.ToString(), " [" + asc.TerrainID + "]  " + asc.TerrainDescription);
                    treeNode1_2 = treeNode1_2.Nodes.Add("Movement : " + asc.TerrainMovement);
                }

                n = t1_8.Nodes.Add("Trained units ([Unit Id] Unit Name)");
                
                // Trained units are items with maintenance above zero, listed in table order.
                foreach (System.Data.DataRow asd in _mPm.mainDB.DatabaseObjects.Items.Select("itemMaintnance > 0"))
                {
                    rowModel = (MapViewerV2.DatabaseCommon.Database.ItemsRow)asd;
                    treeNode1_2 = n.Nodes.Add(rowModel.ItemNo, " [" + rowModel.ItemNo + "]  " + rowModel.ItemName);
                    treeNode1_2.Nodes.Add("Maintenance : " + (rowModel.IsItemMaintnanceNull() ? 0 : rowModel.ItemMaintnance));
                    treeNode1_2.Nodes.Add("Weight : " + (rowModel.IsItemWeightNull() ? 0 : rowModel.ItemWeight));
                    treeNode1_2.Nodes.Add("Move (Land/Ride/Fly) : " + (rowModel.IsItemLandNull() ? "0" : rowModel.ItemLand) + "/" +
                        (rowModel.IsItemRideNull() ? "0" : rowModel.ItemRide) + "/" +
                        (rowModel.IsItemFlyNull() ? "0" : rowModel.ItemFly));
                    treeNode1_2.Nodes.Add("Combat (Land/Sea/Archery) : " +
                        (rowModel.IsItemLandCombatNull() ? 0 : rowModel.ItemLandCombat) + "/" +
                        (rowModel.IsItemSeaCombatNull() ? 0 : rowModel.ItemSeaCombat) + "/" +
                        (rowModel.IsItemArcheryNull() ? 0 : rowModel.ItemArchery));
                }

                n = t1_8.Nodes.Add("Skills ([Skill] Skill Name)");
                
                // Skills are nested one level under their prerequisite, as in the character
                // section, but in table row order. A skill whose prerequisite node has not been
                // added yet, or whose prerequisite is itself nested, stays at the top level.
                foreach (MapViewerV2.DatabaseCommon.Database.SkillsRow sda in _mPm.mainDB.DatabaseObjects.Skills.Rows)
                {
                    if (sda.SkillMustHave != 0 && n.Nodes[sda.SkillMustHave.ToString()] != null)
                    {
                        treeNode1_2 = n.Nodes[sda.SkillMustHave.ToString()].Nodes.Add(sda.SkillNo.ToString(), "[" + sda.SkillNo + "]  " + sda.SkillName);
                    }
                    else { treeNode1_2 = n.Nodes.Add(sda.SkillNo.ToString(), "[" + sda.SkillNo + "]  " + sda.SkillName); }
                    treeNode1_2.Nodes.Add(" Days: " + sda.SkillLearnTime);
                    treeNode1_2.Nodes.Add(" NP Cost: " + sda.SkillNP);
                    // A null SkillResearch shows "no"; otherwise the flag shows "Yes" or "No".
                    treeNode1_2.Nodes.Add(" Research: " + (sda.IsSkillResearchNull() ? "no" : (sda.SkillResearch ? "Yes" : "No")));
                }
                
                //Database statistics
                t1_8 = _treeView1.Nodes.Add("Database statistics");
                

                // These are plain row counts of the mainDB tables at the time of the call; each
                // node is keyed by a short name for later lookup.
                t1_2 = t1_8.Nodes.Add("Provinces", "Provinces : " + _mPm.mainDB.DatabaseObjects.Provincias.Rows.Count);
                t1_2 = t1_8.Nodes.Add("Cities", "Cities : " + _mPm.mainDB.DatabaseObjects.Locals.Rows.Count);
                t1_2 = t1_8.Nodes.Add("Inner Locations", "Inner Locations : " + _mPm.mainDB.DatabaseObjects.InnerLocations.Rows.Count);
                t1_2 = t1_8.Nodes.Add("Market Entries", "Market Transactions : " + _mPm.mainDB.DatabaseObjects.MarketTransactions.Rows.Count);
                t1_2 = t1_8.Nodes.Add("Prov Activity", "Activity : " + _mPm.mainDB.DatabaseObjects.ProvinceActivity.Rows.Count);

            }
            
        }
    }
}
