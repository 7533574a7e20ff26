/*
 * Turns a pasted, indented stack listing into one argument string for an external FIGHT.exe, then
 * runs that program and shows what it prints. The convert button sends each pasted line through
 * convertLin2FIGHT, which uses decodeTroop and decodeQuantity against the combatInitials table. It
 * then closes open brackets and appends option flags taken from the check boxes. The run button
 * passes the converted box's text, including any hand edits, as the command line and reads the
 * program's standard output into the results tab. Conversion must therefore run, or the box be
 * filled by hand, before a simulation.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;

namespace MapViewerV2.Forms.CombateSimulatorFight
{
    public partial class frmFIGHTSimulator : Form
    {
        /// <summary>
        /// Entries are semicolon-separated: code;singular;plural;flag. decodeTroop matches field 1
        /// or 2 and returns field 0, e.g. "swordsmen" gives "sw".
        /// </summary>
        ArrayList combatInitials = new ArrayList();

        public frmFIGHTSimulator()
        {
            InitializeComponent();
            // The table must be loaded before any conversion, because decodeTroop returns "" for
            // every name while it is empty.
            loadInitials();
        }

        private void loadInitials()
        {
            // Assigning a new list instead of appending means calling this again cannot duplicate
            // entries, which matters because decodeTroop takes the first match.
            combatInitials = new ArrayList();
            combatInitials.Add("n;noble;nobles;0");
            combatInitials.Add("na;noble archer;noble archer;1");
            combatInitials.Add("p;peasant;peasants;0");
            combatInitials.Add("ap;angry peasant;angry peasants;0");
            combatInitials.Add("wk;worker;workers;0");
            combatInitials.Add("sa;sailor;sailors;0");
            combatInitials.Add("s;soldier;soldiers;0");
            combatInitials.Add("bs;blessed soldier;blessed soldiers;0");
            combatInitials.Add("pk;pikeman;pikemen;0");
            combatInitials.Add("sw;swordsman;swordsmen;0");
            combatInitials.Add("pi;pirate;pirates;0");
            combatInitials.Add("kn;knight;knight;0");
            combatInitials.Add("eg;elite guard;elite guards;0");
            combatInitials.Add("c;crossbowman;crossbowmen;1");
            combatInitials.Add("ar;archer;archers;1");
            combatInitials.Add("ea;elite archer;elite archers;1");
            combatInitials.Add("r;rat;rats;0");
            combatInitials.Add("sv;savage;savages;0");
            combatInitials.Add("w;wolf;wolfs;0");
            combatInitials.Add("e;elf;elfs;0");
            combatInitials.Add("sp;spirit;spirits;0");
            combatInitials.Add("un;undead;undeads;0");
            combatInitials.Add("sk;skeleton;skeletons;0");
            combatInitials.Add("b;barbarian;barbarians;0");
            combatInitials.Add("nz;nazgul;nazguls;0");
            combatInitials.Add("rs;ratspider;ratspiders;0");
            combatInitials.Add("ct;centaur;centaurs;0");
            combatInitials.Add("mi;minotaur;minotaurs;0");
            combatInitials.Add("gs;giant spider;giant spiders;0");
            combatInitials.Add("li;lion;lions;0");
            combatInitials.Add("gb;giant bird;giant birds;0");
            combatInitials.Add("gl;giant lizard;giant lizards;0");
            combatInitials.Add("bn;bandit;bandits;0");
            combatInitials.Add("ch;chimera;chimeras;0");
            combatInitials.Add("ha;harpy;harpies;0");
            combatInitials.Add("dr;dragon;dragons;0");
            combatInitials.Add("o;orc;orcs;0");
            combatInitials.Add("gg;gorgon;gorgons;0");
            combatInitials.Add("cy;cyclops;cyclops;0");
            combatInitials.Add("gi;giant;giant;0");
            combatInitials.Add("f;faery;faeries;0");
            combatInitials.Add("gd;greater demon;greater demons;0");
            combatInitials.Add("ld;lesser demon;lesser demons;0");
            combatInitials.Add("gp;ghostly presence;ghostly presences;0");
            combatInitials.Add("ts;tortured spirits;tortured spirits;0");
            combatInitials.Add("gw;ghost warrior;ghost warriors;0");
            combatInitials.Add("cas;castle;castle;0");
            combatInitials.Add("tow;tower;tower;0");
            combatInitials.Add("tem;temple;temple;0");
            combatInitials.Add("inn;inn;inn;0");
            combatInitials.Add("gal;galley;galley;0");
            combatInitials.Add("rou;roundship;roundship;0");
            combatInitials.Add("cp;catapult;catapult;0");
            combatInitials.Add("st;seige tower;seige tower;0");
            combatInitials.Add("br;battering ram;battering ram;0");

        }

        /// <summary>
        /// Counts only leading ' ' characters, so a tab ends the count. Callers use the length of
        /// the result as nesting depth; e.g. "    3 soldiers" gives 4 and an empty line gives 0.
        /// </summary>
        public string GetLeadingWhitespace(string line)
        {
            int whitespaces = 0;
            foreach (char c in line)
            {
                if (c != ' ') break;
                whitespaces++;
            }

            return "".PadLeft(whitespaces);
        }


        /// <summary>
        /// Lines holding "[...]" open a noble as "n@X[" followed by its units. Other lines become a
        /// unit code plus quantity. lastPrefix carries the indent of the last bracketed line across
        /// calls, and "START" marks the first noble of a side. _fullStack already holds the current
        /// line when this runs, so any look-back starts at Count-2.
        /// </summary>
        private string convertLin2FIGHT(string line2Convert, ArrayList _fullStack, ref string lastPrefix)
        {
            string strResult = "";

            string currPrefix = GetLeadingWhitespace(line2Convert);


            int troopInside = 0;
            bool isInsideCiv = false;

            if (line2Convert.IndexOf("[") >= 0 && line2Convert.IndexOf("]") > line2Convert.IndexOf("["))
            {
                //as Civ
                // n@x [....]
                isInsideCiv = 
                    int.TryParse(line2Convert.Split('[')[1].Split(']')[0],out troopInside);

                // Failed parses and values outside 0..10 become 0, so "[1234]" turns into n@0.
                if (!isInsideCiv || troopInside < 0 || troopInside > 10) troopInside = 0;

                // Same indent as the previous noble means a sibling, so the previous noble's
                // bracket is closed before the new one opens.
                if (!lastPrefix.Equals("START") && lastPrefix.Length == currPrefix.Length ) //SAME SIZE
                {
                    strResult = "] n@" + troopInside;
                }
                else
                    if (!lastPrefix.Equals("START") && lastPrefix.Length > currPrefix.Length ) //MOVE BACK
                    {
                        // Moving back: this closes the previous noble. The loop then walks earlier
                        // lines, adding a ']' each time it meets a new, shallower depth that is
                        // still deeper than this line. It adds a final ']' for the sibling at
                        // equal depth. Trace with indents 0, 2, 4 and then a new line at 0: "]",
                        // then depth 2 adds "]", then depth 0 adds "]", giving "]]] n@X".
                        strResult += "]";
                        int minDepth = lastPrefix.Length;

                        for (int x = _fullStack.Count - 2; x >= 0; x--)
                        {
                            if (_fullStack[x].ToString().Equals("*")) break;
                            if (GetLeadingWhitespace(_fullStack[x].ToString()).Length > currPrefix.Length)
                            {
                                if (GetLeadingWhitespace(_fullStack[x].ToString()).Length < minDepth)
                                {
                                    strResult += "]";
                                    minDepth = GetLeadingWhitespace(_fullStack[x].ToString()).Length;
                                }
                            }
                            else
                                if (GetLeadingWhitespace(_fullStack[x].ToString()).Length == currPrefix.Length)
                                {
                                    strResult += "]";
                                    break;
                                }
                                else
                                    break;
                        }


                        strResult += " n@" + troopInside;

                    }
                    else
                        if (!lastPrefix.Equals("START") && lastPrefix.Length < currPrefix.Length ) // MOVE FORWARD
                        {
                            // A deeper indent nests this noble inside the previous one, so nothing
                            // is closed.
                            strResult += " n@" + troopInside;
                        }
                        else
                            if (lastPrefix.Equals("START")) // FIRST TIME
                            {
                                strResult  += " n@" + troopInside;
                            }

                // Only bracketed lines update the depth, so indented unit lines between nobles do
                // not affect sibling detection.
                lastPrefix = currPrefix;


                //now insede
                string unitInside = "";
                strResult += "[";
                

                // Takes the text after the first ']' and splits it on commas. "with" and
                // "accompanied by:" are stripped so each piece reads "quantity name".
                foreach (string internalTroops in line2Convert.Split(']')[1].Split(','))
                {
                    unitInside = internalTroops.Trim().Replace("with ","").Replace(", ", "").Replace("accompanied by:","");

                    // A piece needs a space after at least one character, meaning a quantity word
                    // followed by a name. Empty pieces, such as the one before a leading comma,
                    // are skipped.
                    if (!unitInside.Trim().Equals("") && unitInside.IndexOf(" ") > 0)
                    {

                        // Everything after the first space is the unit name. Unknown names decode
                        // to "" and are dropped silently.
                        string tmpTroop = decodeTroop(unitInside.Substring(unitInside.IndexOf(" ")));

                        if (!tmpTroop.Equals(""))
                        {
                            // No space is added right after "[". For example, "three soldiers, ten
                            // archers" yields "[s3 ar10".
                            strResult += ((strResult.Substring(strResult.Length-1).Equals("[") ? "" : " ") + tmpTroop + decodeQuantity(unitInside.Split(' ')[0]));
                        }
                    }

                }
       

            }
            else
            {
                line2Convert = line2Convert.Trim();
                if (line2Convert.IndexOf(" ") > 0)
                {

                    string tmpTroop = decodeTroop(line2Convert.Substring(line2Convert.IndexOf(" ")));

                    if (!tmpTroop.Equals(""))
                    {
                        // A line mentioning "inside" opens a bracket after its code instead of
                        // taking a quantity. Those brackets are closed only by the convert
                        // button's bracket counting.
                        if (line2Convert.ToLower().IndexOf("inside") >= 0)
                        {
                            strResult += (tmpTroop + "[");
                        }
                        else
                        {
                            // Gives, for example, "three swordsmen" → "sw3" and "12 pikemen" →
                            // "pk12".
                            strResult += (tmpTroop + decodeQuantity(line2Convert.Split(' ')[0]));
                        }
                    }
                }

            }


            return strResult;
        }


        /// <summary>
        /// Linear, case-insensitive search over singular and plural names; the first entry that
        /// matches wins, and "" means not found.
        /// </summary>
        private string decodeTroop(string troopToDecode)
        {
            foreach (string troopDef in combatInitials)
            {
                if (troopDef.Split(';')[1].ToLower().Equals(troopToDecode.Trim().ToLower()) || troopDef.Split(';')[2].ToLower().Equals(troopToDecode.Trim().ToLower()))
                {
                    return troopDef.Split(';')[0];
                }
            }

            return "";
        }

        private string decodeQuantity(string quantToDecode)
        {
            // Only the words one to ten are mapped. Any other text, digits included, is returned
            // unchanged, case and all.
            if (quantToDecode.ToLower().Equals("one")) return "1";
            if (quantToDecode.ToLower().Equals("two")) return "2";
            if (quantToDecode.ToLower().Equals("three")) return "3";
            if (quantToDecode.ToLower().Equals("four")) return "4";
            if (quantToDecode.ToLower().Equals("five")) return "5";
            if (quantToDecode.ToLower().Equals("six")) return "6";
            if (quantToDecode.ToLower().Equals("seven")) return "7";
            if (quantToDecode.ToLower().Equals("eight")) return "8";
            if (quantToDecode.ToLower().Equals("nine")) return "9";
            if (quantToDecode.ToLower().Equals("ten")) return "10";

            return quantToDecode;
        }

        private void oKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            string strStack = "";
            int totBrackets;

            string lastPrefix = "START";

            ArrayList fullStack = new ArrayList();

            this.Cursor = Cursors.WaitCursor;

            foreach (string line in richTxtPasteStack.Lines)
            {
                // A line containing "*" separates the two sides. Before " * " is written, the open
                // brackets of the text so far are closed. The loop runs from 0 to the '[' count
                // minus the ']' count, inclusive. With two '[' and one ']' it runs for x = 0 and
                // 1, appending two.
                if (line.IndexOf("*") >= 0)
                {
                    totBrackets = (strStack.Split('[').Length - 1);

                    if (totBrackets > 0)
                    {
                        for (int x = 0; ((x <= (totBrackets - ((strStack.Split('*')[0]).Split(']').Length - 1)))); x++) strStack += "]";
                    }

                    strStack += " * ";
                    // Resetting to "START" makes the next side's first noble open fresh instead of
                    // being compared with the last one.
                    lastPrefix = "START";

                }
                else
                {
                    if (line.ToLower().Equals("-h"))
                    {
                        // A "-h" line discards everything built so far; later lines are still
                        // appended after it.
                        strStack = "-h";
                    }
                    else
                    {


                        // The line is stored before conversion because convertLin2FIGHT looks back
                        // through earlier lines to decide how many brackets to close.
                        fullStack.Add(line);
                        strStack += convertLin2FIGHT(line, fullStack, ref lastPrefix);

                    }
                }

            }

            // Closing for the part after the first '*' only happens when a '*' exists past the
            // first character. The same inclusive count is used, and afterwards empty "[]" pairs,
            // such as a noble with no units, are removed.
            if (strStack.IndexOf('*') > 0)
            {
                totBrackets = (strStack.Split('*')[1].Split('[').Length - 1);

                if (totBrackets > 0)
                {
                    for (int x = 0; ((x <= (totBrackets - ((strStack.Split('*')[1]).Split(']').Length - 1)))); x++) strStack += "]";
                }

                //checks for [] if exist removes
                strStack = strStack.Replace("[]", "");

            }

            richTxtConvertedStack.Clear();
            richTxtConvertedStack.AppendText(strStack);

            // Both boxes give -b, attacker only gives -a, defender only gives -d, and neither
            // gives -e.
            if (chkAttSTD.Checked && chkDefSTD.Checked)
            {
                richTxtConvertedStack.AppendText(" -b");
            }else
                if (chkAttSTD.Checked)
                {
                    richTxtConvertedStack.AppendText(" -a");
                }
                else
                    if (chkDefSTD.Checked)
                    {
                        richTxtConvertedStack.AppendText(" -d");
                    }
                    else
                        if (!chkAttSTD.Checked && !chkDefSTD.Checked)
                        {
                            richTxtConvertedStack.AppendText(" -e");
                        }

            //weather settings
            if (chkWindy.Checked)
                richTxtConvertedStack.AppendText(" -w");

            if (chkRaining.Checked)
                richTxtConvertedStack.AppendText(" -r");

            if (chkVerbose.Checked)
                richTxtConvertedStack.AppendText(" -v");

            if (chkBloByBlow.Checked)
                richTxtConvertedStack.AppendText(" -p");

            Int32 numFights = 0;
            // The key filter does not stop pasted text, so -n is appended only when the box parses
            // as an integer; empty or non-numeric text leaves the flag out.
            if (Int32.TryParse(txtFights.Text, out numFights))
            {
                richTxtConvertedStack.AppendText(" -n" + numFights.ToString());
            }

            this.Cursor = Cursors.Default;

        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            Process theProc = new Process();

            this.Cursor = Cursors.WaitCursor;

            // Both the program path and its working directory are built from the application base
            // folder, so FIGHT.exe runs next to its own files.
            string filePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "FIGHT", "FIGHT.exe");

            try
            {
                theProc = new Process
                {
                    StartInfo = new ProcessStartInfo(filePath)
                    {
                        Arguments = richTxtConvertedStack.Text,
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                        CreateNoWindow = true,
                        WorkingDirectory = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "FIGHT")
                    }

                };

                richTextResults.Clear();

                theProc.Start();

                // ReadToEnd blocks the UI thread until the program closes its output. Very large
                // blow-by-blow output is what the OutOfMemoryException branch below reports.
                richTextResults.Text = theProc.StandardOutput.ReadToEnd();



                ClassMessages.showInfo("Simulation terminated.", "FIGHT Simulation");

                // Index 1 is the "Simulation Results" page.
                tabControl2.SelectedIndex = 1;

                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                if (ex is OutOfMemoryException)
                {
                    ClassMessages.showError("Not enough resources to handle request //n (if Blow-by-Blow is being used please disable it or reducce the number of fights)");
                }
                else
                {
                    ClassMessages.showError("Error executing FIGHT <" + ex.Message + ">");
                }

                
                theProc.Dispose();
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Control characters pass so that Backspace and clipboard shortcuts still work; every
        /// other non-digit key is swallowed.
        /// </summary>
        private void txtFights_KeyPress(object sender, KeyPressEventArgs e)
        {
            //allow user only integer values
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
             frmFIGHTInstructions frmSimulacao = new frmFIGHTInstructions();
             // Shown modally with this form as owner, so the simulator waits until the
             // instructions are closed.
             frmSimulacao.ShowDialog(this);

        }



    }
}
