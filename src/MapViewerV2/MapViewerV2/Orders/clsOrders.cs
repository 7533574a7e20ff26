/*
 * Turns one line of order text into an orderResult holding the order keyword in canonical form,
 * its syntax template, a time string, a priority, a pass or fail flag, a description and a
 * rewritten line. processGnericOrderEntryPoint cleans the whitespace, drops everything after '#',
 * splits off the first word and matches it, ignoring case, against the known keywords. It then
 * passes the remaining words, split on single spaces, to one of the underscore-prefixed handlers.
 * Every handler writes into the shared orderCalled field and returns that same object, and some
 * check item, skill, character, location or cell numbers through the DatabaseFunctions instance.
 * The entry point swaps in a fresh orderCalled before it dispatches, so each line it handles
 * starts from a clean result.
 */
using System;
using System.Linq;
using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.Orders
{
    /// <summary>
    /// Handlers are public and can be called directly, but they all write into the one orderCalled
    /// object. Two direct handler calls on the same instance therefore return the same object, and
    /// the second call overwrites the first result.
    /// </summary>
    class clsOrders
    {
        /// <summary>
        /// Source for the item, skill, character, location and cell lookups. The validating
        /// handlers use it without a null test, so an instance built with null throws on their
        /// lookup paths.
        /// </summary>
        DatabaseFunctions internalDatabase = null;
        /// <summary>
        /// The result being filled in. A handler sets only the fields it names, so any field it
        /// skips keeps whatever the object already held; on its error paths _study, for example,
        /// never touches orderTime.
        /// </summary>
        orderResult orderCalled = null;

        /// <summary>
        /// Stores the database reference and creates a first result object, so a handler called
        /// directly before any entry-point call still has something to write into.
        /// </summary>
        public clsOrders(DatabaseFunctions _internalDatabase)
        {
            this.internalDatabase = _internalDatabase;
            this.orderCalled = new orderResult();
        }

        /// <summary>
        /// Parses and checks one order line. For example, "\tMOVE  n # go" becomes "MOVE n # go"
        /// after cleaning and "MOVE n " after the comment cut. That gives orderString "MOVE" and
        /// remainder "n", and the case-insensitive match sends ["n"] to _move, which rewrites the
        /// line as "move n ". A null line throws at the first Replace; otherwise a result object is
        /// returned on every path.
        /// </summary>
        public orderResult processGnericOrderEntryPoint(string _fullOrderLine)
        {
            // The first word of the cleaned line, kept in the case it was typed; the
            // unit/end/begin test below depends on that case.
            string orderString = "";
            // A new object for each line means a result this method returned earlier is not
            // changed by later lines.
            orderCalled = new orderResult();

            // Tabs become two spaces and every run of spaces then shrinks to one. Words are
            // therefore separated by exactly one space, and the Split(' ') calls below never
            // produce empty tokens between words.
            string _cleanString = replaceDoubleSpaces(_fullOrderLine.Replace("\t", "  ")).Trim();
            // Everything from the first '#' onward is a comment and is dropped. A line that is
            // empty or starts with '#' leaves an empty string here, so orderString is empty and
            // the line is reported as an unrecognized order.
            _cleanString = _cleanString.Split('#')[0];
            // The keyword is everything before the first space, or the whole string when there is
            // no space.
            orderString = _cleanString.Split(' ')[0];
            // Cuts the keyword off by its length and trims the space after it. With no arguments
            // the remainder is empty, and Split(' ') then returns a one-element array holding "",
            // so handlers called from here always get Length 1 or more, never 0.
            _cleanString = _cleanString.Substring(orderString.Length, _cleanString.Length - orderString.Length).Trim();

            // Each test lowercases the keyword, so "Accept", "ACCEPT" and "accept" all reach
            // _accept. The first match returns, and because the keywords are all distinct the
            // order of the tests does not change the outcome.
            if (orderString.Trim().ToLower().Equals("accept"))
                return _accept(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("admit"))
                return _admit(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("attack"))
                return _attack(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("banner"))
                return _banner(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("behind"))
                return _behind(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("board"))
                return _board(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("breed"))
                return _breed(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("bribe"))
                return _bribe(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("build"))
                return _build(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("buy"))
                return _buy(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("catch"))
                return _catch(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("claim"))
                return _claim(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("collect"))
                return _collect(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("contact"))
                return _contact(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("decree"))
                return _decree(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("default"))
                return _default(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("defend"))
                return _defend(_cleanString.Split(' '));
            // die, explore, ferry, public, quest, quit, stop and unload are called without
            // parameters, so any words typed after them never reach the rewritten line.
            if (orderString.Trim().ToLower().Equals("die"))
                return _die();
            if (orderString.Trim().ToLower().Equals("drop"))
                return _drop(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("email"))
                return _email(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("execute"))
                return _execute(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("exhume"))
                return _exhume(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("explore"))
                return _explore();
            if (orderString.Trim().ToLower().Equals("fee"))
                return _fee(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("ferry"))
                return _ferry();
            if (orderString.Trim().ToLower().Equals("fish"))
                return _fish(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("flag"))
                return _flag(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("fly"))
                return _fly(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("forget"))
                return _forget(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("form"))
                return _form(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("format"))
                return _format(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("garrison"))
                return _garrison(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("get"))
                return _get(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("give"))
                return _give(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("guard"))
                return _guard(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("honor"))
                return _honor(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("hostile"))
                return _hostile(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("improve"))
                return _improve(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("lore"))
                return _lore(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("make"))
                return _make(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("message"))
                return _message(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("move"))
                return _move(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("name"))
                return _name(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("neutral"))
                return _neutral(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("notab"))
                return _notab(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("oath"))
                return _oath(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("password"))
                return _password(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("pay"))
                return _pay(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("pillage"))
                return _pillage(_cleanString.Split(' '));
            // players is given its parameters but ignores them, so its rewritten line is the bare
            // keyword.
            if (orderString.Trim().ToLower().Equals("players"))
                return _players(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("pledge"))
                return _pledge(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("post"))
                return _post(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("press"))
                return _press(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("promote"))
                return _promote(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("public"))
                return _public();
            if (orderString.Trim().ToLower().Equals("quarry"))
                return _quarry(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("quest"))
                return _quest();
            if (orderString.Trim().ToLower().Equals("quit"))
                return _quit();
            if (orderString.Trim().ToLower().Equals("raze"))
                return _raze(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("recruit"))
                return _recruit(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("repair"))
                return _repair(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("research"))
                return _research(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("resend"))
                return _resend(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("rumor"))
                return _rumor(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("sail"))
                return _sail(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("seek"))
                return _seek(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("sell"))
                return _sell(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("stack"))
                return _stack(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("stop"))
                return _stop();
            if (orderString.Trim().ToLower().Equals("study"))
                return _study(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("surrender"))
                return _surrender(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("take"))
                return _take(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("terrorize"))
                return _terrorize(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("train"))
                return _train(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("ungarrison"))
                return _ungarrison(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("unload"))
                return _unload();
            if (orderString.Trim().ToLower().Equals("unstack"))
                return _unstack(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("use"))
                return _use(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("vis_email"))
                return _vis_email(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("wait"))
                return _wait(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("wood"))
                return _wood(_cleanString.Split(' '));
            if (orderString.Trim().ToLower().Equals("yew"))
                return _yew(_cleanString.Split(' '));

            // Reached only when no keyword matched. These three comparisons are case-sensitive,
            // unlike the dispatch above, so only the lowercase forms pass, and they set no syntax,
            // time or description.
            if (orderString.Equals("unit") || orderString.Equals("end") || orderString.Equals("begin"))
            {
                orderCalled.checkResult = true;
            }
            else
            {
                // The error text shows the keyword as it was typed, in its original case.
                orderCalled.orderDesc = " # ERROR :: unrecognized order :: " + orderString;
                orderCalled.checkResult = false;
            }
            // For unit/end/begin and for unrecognized lines, the rewritten line is the trimmed
            // input, with any '#' comment and its original spacing and tabs left in.
            orderCalled.orderResultText = _fullOrderLine.Trim();
            return orderCalled;
        }

        #region parameter cleaning
        /// <summary>
        /// Returns _inStr with every tab turned into a space and every run of spaces reduced to
        /// one. A single leading or trailing space can remain for the caller to trim; "  MOVE"
        /// comes back as " MOVE".
        /// </summary>
        private static string replaceDoubleSpaces(string _inStr)
        {
            _inStr = _inStr.Replace("\t"," ");
            // Each pass roughly halves every run of spaces, and the loop ends once no double space
            // is left. For example, "a  b   c" becomes "a b  c" after one pass and "a b c" after
            // the second.
            while (_inStr.IndexOf("  ") > -1 || _inStr.IndexOf('\t') > -1)
                _inStr = _inStr.Replace("  ", " ").Replace("\t", " ");
            return _inStr;
        }
        #endregion

        #region order methods
        /// <summary>
        /// Reads its parameters as &lt;who&gt; &lt;item&gt; [quantity], where item "0" means
        /// everything. Unlike most handlers, its description has no " # " prefix. It reads
        /// orderParams[0] unconditionally, so a direct call with an empty array throws.
        /// </summary>
        public orderResult _accept(string[] orderParams)
        {
            // Every handler opens the same way. orderSyntax is the lowercase keyword used to
            // rebuild the line, orderConditions is the template quoted in error and warning texts,
            // and checkResult starts true so that only an explicit check can fail the line.
            orderCalled.orderSyntax = "accept";
            orderCalled.orderConditions = "<who-char> <what-item> <[quantity-item]/[null=all]>";
            // orderTime is text rather than a number; across the handlers it is "0", "1", "7", "?"
            // or empty.
            orderCalled.orderTime = "0";
            // Priorities run from 0 to 4 across the handlers; _admit, _contact, _decree, _default
            // and _defend also use 0.
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            // Joins the parameters back together, each followed by one space, so the rewritten
            // line ends in a space. ["5001","0"] gives "accept 5001 0 ", and the dispatcher's
            // single empty element gives "accept" followed by two spaces.
            foreach (string param in orderParams) campParams = campParams + param + " ";
            // The keyword is always rewritten in lowercase whatever its typed case, so "ACCEPT
            // 5001 0" becomes "accept 5001 0 ".
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;

            // The "0" test comes first, so "accept 5001 0 10" is still described as accepting
            // everything even though a quantity follows. With only a character given,
            // ElementAtOrDefault returns null, which adds nothing when concatenated.
            if (orderParams.Length > 1 && orderParams[1].ToString().Equals("0"))
                orderCalled.orderDesc = "Accepting everything ";
            else if (orderParams.Length > 2)
                orderCalled.orderDesc = "Accepting " + orderParams[2].ToString() + " of item " + orderParams[1].ToString();
            else
                orderCalled.orderDesc = "Accepting item " + orderParams.ElementAtOrDefault(1);
            // The source character is added after the item text in every branch; for "accept 5001
            // 0" the result is "Accepting everything from 5001".
            orderCalled.orderDesc = orderCalled.orderDesc + "from " + orderParams[0].ToString();
            
            return orderCalled;
        }

        /// <summary>
        /// Records the order with no checks on the target or the unit list. The description stays
        /// as the bare " # " marker and checkResult stays true.
        /// </summary>
        public orderResult _admit(string[] orderParams)
        {
            orderCalled.orderSyntax = "admit";
            orderCalled.orderConditions = "<[who-char]/[what-loc]> <[ALL]/[who-units] (...)>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Uses time "1" and priority 3. The optional flag is not told apart from the target; every
        /// word is simply echoed back in order.
        /// </summary>
        public orderResult _attack(string[] orderParams)
        {
            orderCalled.orderSyntax = "attack";
            orderCalled.orderConditions = "<who-char/who-loc> [flag]";
            orderCalled.orderTime = "1";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The dispatcher splits the quoted message on spaces, and this join puts it back with
        /// single spaces. Only runs of spaces or tabs inside the quotes are lost, because the entry
        /// point collapsed them earlier.
        /// </summary>
        public orderResult _banner(string[] orderParams)
        {
            orderCalled.orderSyntax = "banner";
            orderCalled.orderConditions = "[who-unit/who-loc/null=self] 'message'";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The 1-9 range in the template is not enforced; any value, or none, passes with
        /// checkResult true.
        /// </summary>
        public orderResult _behind(string[] orderParams)
        {
            orderCalled.orderSyntax = "behind";
            orderCalled.orderConditions = "<number(1-9)>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Uses priority 2, the same as _move and _fly. The ship and the fee are echoed without
        /// checks.
        /// </summary>
        public orderResult _board(string[] orderParams)
        {
            orderCalled.orderSyntax = "board";
            orderCalled.orderConditions = "<what-ship> [maximum-fee(gold)]";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 2;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Time "7", priority 3 and a fixed description; the two beast arguments are not looked up.
        /// </summary>
        public orderResult _breed(string[] orderParams)
        {
            orderCalled.orderSyntax = "breed";
            orderCalled.orderConditions = "<what-beast> <what-beast>";
            orderCalled.orderTime = "7";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Breed beasts (use skill 654)";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The gold amount is not parsed, so non-numeric text passes straight into the rewritten
        /// line.
        /// </summary>
        public orderResult _bribe(string[] orderParams)
        {
            orderCalled.orderSyntax = "bribe";
            orderCalled.orderConditions = "<who-unit> <amount(gold)> [flag]";
            orderCalled.orderTime = "7";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Validates only when at least two words follow the keyword, checking the first word
        /// against the database's inner location types. A lone argument, or none at all, skips the
        /// lookup and passes.
        /// </summary>
        public orderResult _build(string[] orderParams)
        {
            orderCalled.orderSyntax = "build";
            orderCalled.orderConditions = "<what-loc> 'Name' [max days] [id]";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            // Length > 1 means a name follows the type. A quoted name of several words fills
            // several elements, which still meets this test.
            if (orderParams.Length > 1)
            {
                // A null from getInnerLocationType marks the first word as an unknown building
                // type, and the error quotes it together with the template.
                if(internalDatabase.getInnerLocationType(orderParams[0].ToString())==null)
                {
                    orderCalled.orderDesc = " # ERROR :: Unknown building type (" + orderParams[0].ToString() + ") :: " + orderCalled.orderConditions;
                    orderCalled.checkResult = false;
                }
            }
            return orderCalled;
        }

        /// <summary>
        /// Needs item, quantity and price. With item 10 in the database, "buy 10 5 3" gives " # Buy
        /// 5 of item: &lt;ItemName&gt; [&lt;ItemNo&gt;] @ 3 gold each". An optional fourth
        /// have-left word is echoed but not described.
        /// </summary>
        public orderResult _buy(string[] orderParams)
        {
            orderCalled.orderSyntax = "buy";
            orderCalled.orderConditions = "<what-item> <qtantity-item(1)> <price-item(1)> [have-left]";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Buy item";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            if (orderParams.Length > 2)
            {
                // Only the item number is checked; the quantity and price are shown as typed,
                // without parsing.
                if(internalDatabase.getItemByNo(orderParams[0].ToString())==null)
                {
                    orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Item (" + orderParams[0].ToString() + ") not found :: " + orderCalled.orderConditions;
                    orderCalled.checkResult = false;
                }
                else
                    orderCalled.orderDesc = " # Buy " + orderParams[1].ToString() + " of item: " + internalDatabase.getItemByNo(orderParams[0].ToString()).ItemName + " [" + internalDatabase.getItemByNo(orderParams[0].ToString()).ItemNo + "] @ " + orderParams[2].ToString() + " gold each";
            }
            else
            {
                // Two or fewer words end up here, including a bare "buy", whose single empty
                // element fails the length test.
                orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Missing parameters to buy :: " + orderCalled.orderConditions;
                orderCalled.checkResult = false;
            }
            return orderCalled;
        }

        /// <summary>
        /// Both optional words are echoed without checks; the skill number in the description is
        /// fixed text and is not looked up.
        /// </summary>
        public orderResult _catch(string[] orderParams)
        {
            orderCalled.orderSyntax = "catch";
            orderCalled.orderConditions = "[quantity-item(51)] [days]";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Catch horses (use skill 655)";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Treats item "1" as gold with no database lookup; any other item number must exist. With
        /// exactly one word it warns that the whole stock will be claimed; with two or more it
        /// takes the quantity from the second word. For example, "claim 1 50" gives " # Claim 50
        /// Gold from unclaimed items".
        /// </summary>
        public orderResult _claim(string[] orderParams)
        {
            orderCalled.orderSyntax = "claim";
            orderCalled.orderConditions = "<what-item_claim> [quantity-item]";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Claim goods";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            // Always true when the dispatcher calls this, since the array has at least one
            // element; the else branch is reached only by direct calls with an empty array.
            if (orderParams.Length >= 1)
            {
                // Gold is matched by its text, so "1" skips the lookup, which runs only for other
                // numbers. For a bare "claim", the empty string is what gets looked up.
                if(! orderParams[0].ToString().Equals("1") && internalDatabase.getItemByNo(orderParams[0].ToString())==null)
                {
                    orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Item (" + orderParams[0].ToString() + ") not found :: " + orderCalled.orderConditions;
                    orderCalled.checkResult = false;
                }
                else if (orderParams.Length == 1)
                {
                    // A warning rather than an error: checkResult is false so the line is flagged,
                    // but it is still rewritten as usual. "claim 1" gives " # WARNING :: All of
                    // Gold[1] will be claimed :: " followed by the template.
                    orderCalled.orderDesc = " # WARNING :: All of " + (orderParams[0].ToString().Equals("1") ? "Gold" : internalDatabase.getItemByNo(orderParams[0].ToString()).ItemName) + "[" + orderParams[0].ToString() + "] will be claimed :: " + orderCalled.orderConditions;
                    orderCalled.checkResult = false;
                }
                else if (orderParams[0].ToString().Equals("1"))
                    orderCalled.orderDesc = " # Claim " + orderParams[1].ToString() + " Gold from unclaimed items";
                else
                    orderCalled.orderDesc = " # Claim " + orderParams[1].ToString() + " " + internalDatabase.getItemByNo(orderParams[0].ToString()).ItemName + " from unclaimed items";
            }
            else
            {
                orderCalled.orderDesc = " # ERROR :: Requires a valid item to claim :: " + orderCalled.orderConditions;
                orderCalled.checkResult = false;
            }
            return orderCalled;
        }

        /// <summary>
        /// Empty time, priority 3. Item, quantity and days are echoed without a lookup, unlike
        /// _claim and _make.
        /// </summary>
        public orderResult _collect(string[] orderParams)
        {
            orderCalled.orderSyntax = "collect";
            orderCalled.orderConditions = "<what-item> [quantity-item] [quantity-days]";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Priority 0 and time "0"; the character is not checked against the database.
        /// </summary>
        public orderResult _contact(string[] orderParams)
        {
            orderCalled.orderSyntax = "contact";
            orderCalled.orderConditions = "<who-char>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The keyword and the character are echoed as typed; the code does not check that the
        /// keyword is "watch" or "hostile".
        /// </summary>
        public orderResult _decree(string[] orderParams)
        {
            orderCalled.orderSyntax = "decree";
            orderCalled.orderConditions = "<[keyword-watch]/[keyword-hostile]> <who-char>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Uses the same template as _defend and _neutral. The target is neither validated nor
        /// described.
        /// </summary>
        public orderResult _default(string[] orderParams)
        {
            orderCalled.orderSyntax = "default";
            orderCalled.orderConditions = "<who-char/who-faction>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Same fields as _default, except for the keyword; the target is only echoed.
        /// </summary>
        public orderResult _defend(string[] orderParams)
        {
            orderCalled.orderSyntax = "defend";
            orderCalled.orderConditions = "<who-char/who-faction>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Priority 1 and time "0". The result is fixed, with no lookups, so this handler never
        /// fails.
        /// </summary>
        public orderResult _die()
        {
            orderCalled.orderSyntax = "die";
            orderCalled.orderConditions = "";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            orderCalled.orderResultText = orderCalled.orderSyntax;
            return orderCalled;
        }

        /// <summary>
        /// Quantity and have-left are echoed without checks, and the item number is not looked up,
        /// unlike _give and _get.
        /// </summary>
        public orderResult _drop(string[] orderParams)
        {
            orderCalled.orderSyntax = "drop";
            orderCalled.orderConditions = "<what-item> <quantity-item> [quantity-have_left]";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The address is echoed as typed. An empty address still passes here, whereas _vis_email
        /// rejects one.
        /// </summary>
        public orderResult _email(string[] orderParams)
        {
            orderCalled.orderSyntax = "email";
            orderCalled.orderConditions = "<new email address>";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The optional character is echoed. With none given, the rewritten line is "execute"
        /// followed by two spaces: one from the separator and one added after the empty element.
        /// </summary>
        public orderResult _execute(string[] orderParams)
        {
            orderCalled.orderSyntax = "execute";
            orderCalled.orderConditions = "[who-char]";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// orderSyntax is uppercase here, so this rewritten line starts with "EXHUME", while every
        /// other handler writes its keyword in lowercase.
        /// </summary>
        public orderResult _exhume(string[] orderParams)
        {
            orderCalled.orderSyntax = "EXHUME";
            orderCalled.orderConditions = "[what-body]";
            orderCalled.orderTime = "7";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Time "7", priority 3, no parameters; the result is fixed.
        /// </summary>
        public orderResult _explore()
        {
            orderCalled.orderSyntax = "explore";
            orderCalled.orderConditions = "";
            orderCalled.orderTime = "7";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            orderCalled.orderResultText = orderCalled.orderSyntax;
            return orderCalled;
        }

        /// <summary>
        /// The rate per 100 weight is not parsed, and a missing rate still passes.
        /// </summary>
        public orderResult _fee(string[] orderParams)
        {
            orderCalled.orderSyntax = "fee";
            orderCalled.orderConditions = "[gold per 100 wt]";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// A fixed result with time "0" and priority 1; no parameters are read.
        /// </summary>
        public orderResult _ferry()
        {
            orderCalled.orderSyntax = "ferry";
            orderCalled.orderConditions = "";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            orderCalled.orderResultText = orderCalled.orderSyntax;
            return orderCalled;
        }

        /// <summary>
        /// The item number in the template is fixed text. Quantity and days pass through without
        /// checks, and the time is left empty.
        /// </summary>
        public orderResult _fish(string[] orderParams)
        {
            orderCalled.orderSyntax = "fish";
            orderCalled.orderConditions = "[quantity-fish(87)] [quantity-days]";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The flag text is whatever words remain after the keyword, echoed as typed.
        /// </summary>
        public orderResult _flag(string[] orderParams)
        {
            orderCalled.orderSyntax = "flag";
            orderCalled.orderConditions = "string-flag";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Unlike _move, no destination is checked; the route words are echoed and the description
        /// stays " # ".
        /// </summary>
        public orderResult _fly(string[] orderParams)
        {
            orderCalled.orderSyntax = "fly";
            orderCalled.orderConditions = "<where-direction/where-loc/where-prov> [...]";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 2;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Requires a numeric first word that names a known skill. With skill 1234 in the Skills
        /// table, "forget 1234" describes the skill's name and number, plus the NP it returns when
        /// SkillNP is above zero. An unknown number gives a warning and a non-numeric or empty word
        /// gives an error, and both set checkResult false.
        /// </summary>
        public orderResult _forget(string[] orderParams)
        {
            int result = -1;

            orderCalled.orderSyntax = "forget";
            orderCalled.orderConditions = "<what-skill>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            // int.TryParse accepts only digits with an optional sign here, because the dispatcher
            // has already removed spaces. As a result, no quote character can reach the quoted
            // Select filter below.
            if (orderParams.Length > 0 && !orderParams[0].Equals("") && int.TryParse(orderParams[0].ToString(), out result))
            {
                // Select runs the same filter twice, once to test for a match and once to fetch
                // the row; if several rows share the number, only the first is used.
                if (internalDatabase.DatabaseObjects.Skills.Select("SkillNO = '" + orderParams[0].ToString() + "'").Length > 0)
                {
                    Database.SkillsRow currentSkill = (Database.SkillsRow)internalDatabase.DatabaseObjects.Skills.Select("SkillNO = '" + orderParams[0].ToString() + "'")[0];
                    // The NP note is added only when SkillNP is positive.
                    orderCalled.orderDesc = " # Forget skill " + currentSkill.SkillName + " [" + currentSkill.SkillNo + "] " + (currentSkill.SkillNP > 0 ? "(" + currentSkill.SkillNP + " NP recovered" : "");
                }
                else
                {
                    // An unknown number is worded as a warning but still sets checkResult false,
                    // exactly like the error below.
                    orderCalled.orderDesc = " # WARNING :: Skill not registered into this database. :: " + orderCalled.orderConditions;
                    orderCalled.checkResult = false;
                }
            }
            else
            {
                // Reached for a missing, empty or non-numeric first word, such as "forget x".
                orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Missing or incorrect parameters :: " + orderCalled.orderConditions;
                orderCalled.checkResult = false;
            }
            return orderCalled;
        }

        /// <summary>
        /// The dispatcher splits the new character's name on spaces and this join puts it back; the
        /// unit is not looked up.
        /// </summary>
        public orderResult _form(string[] orderParams)
        {
            orderCalled.orderSyntax = "form";
            orderCalled.orderConditions = "<unit> 'Name of new character'";
            orderCalled.orderTime = "7";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The number is echoed without checks. Priority 0 and empty time, as in _email, _lore and
        /// _password.
        /// </summary>
        public orderResult _format(string[] orderParams)
        {
            orderCalled.orderSyntax = "format";
            orderCalled.orderConditions = "<quantity-number>";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Needs an inner location whose type has the TerrainDescription "castle", compared
        /// ignoring case. An unknown location and a non-castle location are both warnings that set
        /// checkResult false. A castle gives " # Garrison province to castle [&lt;LocalNumber&gt;]
        /// &lt;LocalName&gt;".
        /// </summary>
        public orderResult _garrison(string[] orderParams)
        {
            orderCalled.orderSyntax = "garrison";
            orderCalled.orderConditions = "<what-loc_castle>";
            orderCalled.orderTime = "1";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            // Always true from the dispatcher; with no words, the empty string is what gets looked
            // up as the location.
            if (orderParams.Length >= 1)
            {
                // The null test comes first, so the type row is read only for a location that was
                // found. The castle test lowercases TerrainDescription, so "Castle" also matches.
                if (internalDatabase.getInnerLocation(orderParams[0].ToString()) == null)
                {
                    orderCalled.orderDesc = " # WARNING :: " + orderCalled.orderSyntax + " :: Inner location (" + orderParams[0].ToString() + ") not found :: " + orderCalled.orderConditions;
                    orderCalled.checkResult = false;
                }
                else if (internalDatabase.getInnerLocation(orderParams[0].ToString()) != null && !internalDatabase.getInnerLocation(orderParams[0].ToString()).InnerTypesRow.TerrainDescription.ToLower().Equals("castle"))
                {
                    orderCalled.orderDesc = " # WARNING :: " + orderCalled.orderSyntax + " :: Inner location (" + orderParams[0].ToString() + ") is not a castle :: " + orderCalled.orderConditions;
                    orderCalled.checkResult = false;
                }
                else if (internalDatabase.getInnerLocation(orderParams[0].ToString()) != null && internalDatabase.getInnerLocation(orderParams[0].ToString()).InnerTypesRow.TerrainDescription.ToLower().Equals("castle"))
                    orderCalled.orderDesc = " # Garrison province to castle [" + internalDatabase.getInnerLocation(orderParams[0].ToString()).LocalNumber + "] " + internalDatabase.getInnerLocation(orderParams[0].ToString()).LocalName;
            }
            return orderCalled;
        }

        /// <summary>
        /// Needs &lt;who&gt; &lt;item&gt;. Item "1" means gold and skips the lookup, and the
        /// keyword "garrison", in any case, stands in for the character. The first lookup that
        /// fails returns at once with a warning. "get 5001 1 20" gives " # Get 20 of item: gold [1]
        /// from &lt;CharacterName&gt; [&lt;CharacterNumber&gt;] ", including a trailing space.
        /// </summary>
        public orderResult _get(string[] orderParams)
        {
            orderCalled.orderSyntax = "get";
            orderCalled.orderConditions = "<who-char> <what-item> [qty/null=all] [have-left/null=0]";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string itemDesc = "";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            if (orderParams.Length >= 2)
            {
                // The item is checked before the character, so a line with both wrong reports only
                // the item.
                if (!orderParams[1].ToString().ToLower().Equals("1") && internalDatabase.getItemByNo(orderParams[1].ToString()) == null)
                {
                    // Returns early, so the character is not checked once the item has failed.
                    orderCalled.orderDesc = " # WARNING :: " + orderCalled.orderSyntax + " :: Item (" + orderParams[1].ToString() + ") not found :: " + orderCalled.orderConditions;
                    orderCalled.checkResult = false;
                    return orderCalled;
                }
                else if (orderParams[1].ToString().ToLower().Equals("1"))
                    itemDesc = "gold [1] ";
                else
                    itemDesc = internalDatabase.getItemByNo(orderParams[1].ToString()).ItemName + " [" + internalDatabase.getItemByNo(orderParams[1].ToString()).ItemNo + "] ";

                // "garrison" is compared after lowercasing, so "Garrison" also skips the character
                // lookup; the character's name is trimmed before it is shown.
                if (!orderParams[0].ToString().ToLower().Equals("garrison") && internalDatabase.getCharByNumber(orderParams[0].ToString()) == null)
                {
                    orderCalled.orderDesc = " # WARNING :: " + orderCalled.orderSyntax + " :: Unit (" + orderParams[0].ToString() + ") not found :: " + orderCalled.orderConditions;
                    orderCalled.checkResult = false;
                    return orderCalled;
                }
                else if (orderParams[0].ToString().ToLower().Equals("garrison"))
                    itemDesc = itemDesc + "from garrison ";
                else
                    itemDesc = itemDesc + "from " + internalDatabase.getCharByNumber(orderParams[0].ToString()).CharacterName.Trim() + " [" + internalDatabase.getCharByNumber(orderParams[0].ToString()).CharacterNumber + "] ";

                // Three words put the quantity in front. Four words describe "all except" the
                // have-left value and ignore the third word. Two words, or five or more, give no
                // quantity text at all.
                if (orderParams.Length == 3)
                    itemDesc = orderParams[2].ToString() + " of item: " + itemDesc;
                else if (orderParams.Length == 4)
                    itemDesc = "all except " + orderParams[3].ToString() + " of item: " + itemDesc;
                if (!string.IsNullOrEmpty(itemDesc))
                    orderCalled.orderDesc = " # Get " + itemDesc;
            }
            else
            {
                orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Missing parameters to get :: " + orderCalled.orderConditions;
                orderCalled.checkResult = false;
            }
            return orderCalled;
        }

        /// <summary>
        /// Mirrors _get, with "to" instead of "from" and "Gold" capitalized; the same early returns
        /// apply, item before character. With item 10 known, "give garrison 10 5" gives " # Give 5
        /// of item: &lt;ItemName&gt; [&lt;ItemNo&gt;] to garrison ".
        /// </summary>
        public orderResult _give(string[] orderParams)
        {
            orderCalled.orderSyntax = "give";
            orderCalled.orderConditions = "<who-char> <what-item> [qty/null=all] [have-left/null=0]";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string itemDesc = "";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            if (orderParams.Length >= 2)
            {
                // The "1" test picks gold in the else branches, so the lookup runs only for other
                // item numbers.
                if (!orderParams[1].ToString().ToLower().Equals("1") && internalDatabase.getItemByNo(orderParams[1].ToString()) == null)
                {
                    orderCalled.orderDesc = " # WARNING :: " + orderCalled.orderSyntax + " :: Item (" + orderParams[1].ToString() + ") not found :: " + orderCalled.orderConditions;
                    orderCalled.checkResult = false;
                    return orderCalled;
                }
                else if (!orderParams[1].ToString().ToLower().Equals("1"))
                    itemDesc = internalDatabase.getItemByNo(orderParams[1].ToString()).ItemName + " [" + internalDatabase.getItemByNo(orderParams[1].ToString()).ItemNo + "] ";
                else
                    itemDesc = "Gold [1] ";
                // A character number that is not found ends the method here with a warning; any
                // quantity words are not examined.
                if (!orderParams[0].ToString().ToLower().Equals("garrison") && internalDatabase.getCharByNumber(orderParams[0].ToString()) == null)
                {
                    orderCalled.orderDesc = " # WARNING :: " + orderCalled.orderSyntax + " :: Unit (" + orderParams[0].ToString() + ") not found :: " + orderCalled.orderConditions;
                    orderCalled.checkResult = false;
                    return orderCalled;
                }
                else if (orderParams[0].ToString().ToLower().Equals("garrison"))
                    itemDesc = itemDesc + "to garrison ";
                else
                    itemDesc = itemDesc + "to " + internalDatabase.getCharByNumber(orderParams[0].ToString()).CharacterName.Trim() + " [" + internalDatabase.getCharByNumber(orderParams[0].ToString()).CharacterNumber + "] ";
                if (orderParams.Length == 3)
                    itemDesc = orderParams[2].ToString() + " of item: " + itemDesc;
                else if (orderParams.Length == 4)
                    itemDesc = "all except " + orderParams[3].ToString() + " of item: " + itemDesc;
                if (!string.IsNullOrEmpty(itemDesc))
                    orderCalled.orderDesc = " # Give " + itemDesc;
            }
            else
            {
                // Fewer than two words end up here, including a bare "give".
                orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Missing parameters to give :: " + orderCalled.orderConditions;
                orderCalled.checkResult = false;
            }
            return orderCalled;
        }

        /// <summary>
        /// The template requires a flag, but the code does not; an empty flag passes.
        /// </summary>
        public orderResult _guard(string[] orderParams)
        {
            orderCalled.orderSyntax = "guard";
            orderCalled.orderConditions = "<flag>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The amount is echoed without checks, with time "1" and priority 3.
        /// </summary>
        public orderResult _honor(string[] orderParams)
        {
            orderCalled.orderSyntax = "honor";
            orderCalled.orderConditions = "<quantity-item(1)>";
            orderCalled.orderTime = "1";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Uses the same stance template as _neutral, but keeps the bare " # " description and
        /// never reads its first word.
        /// </summary>
        public orderResult _hostile(string[] orderParams)
        {
            orderCalled.orderSyntax = "hostile";
            orderCalled.orderConditions = "<who-unit/who-faction>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The optional days pass through without checks; time is empty and priority is 3.
        /// </summary>
        public orderResult _improve(string[] orderParams)
        {
            orderCalled.orderSyntax = "improve";
            orderCalled.orderConditions = "[quantity-days]";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The sheet identifier is echoed without a lookup.
        /// </summary>
        public orderResult _lore(string[] orderParams)
        {
            orderCalled.orderSyntax = "lore";
            orderCalled.orderConditions = "<lore sheet>";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Item "52" is handled before any lookup; any other item must exist, and a known item sets
        /// time "1". "make 52 4" gives " # (make)Train 4 wild horses into raiding horses." with
        /// time "?".
        /// </summary>
        public orderResult _make(string[] orderParams)
        {
            orderCalled.orderSyntax = "make";
            orderCalled.orderConditions = "<what-item> [qty]";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            // Always true from the dispatcher. With no words, the empty string is looked up as an
            // item, so the result depends on getItemByNo.
            if (orderParams.Length > 0)
            {
                // "52" is compared as text before any lookup, so it passes even if the database
                // has no such item.
                if (orderParams[0].ToString().Equals("52"))
                {
                    if (orderParams.Length > 1)
                    {
                        orderCalled.orderDesc = " # (make)Train " + orderParams[1].ToString() + " wild horses into raiding horses.";
                        // A quantity makes the time "?"; a single unit gets "3", whereas other
                        // items get "1".
                        orderCalled.orderTime = "?";
                    }
                    else
                    {
                        orderCalled.orderDesc = " # (make)Train 1 wild horse into raiding horse.";
                        orderCalled.orderTime = "3";
                    }
                }
                else if (internalDatabase.getItemByNo(orderParams[0].ToString()) == null)
                {
                    orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Item (" + orderParams[0].ToString() + ") not found :: " + orderCalled.orderConditions;
                    orderCalled.checkResult = false;
                }
                else
                {
                    // The quantity branch shows both the item's name and number; the single-unit
                    // branch shows only the name.
                    orderCalled.orderTime = "1";
                    if (orderParams.Length > 1)
                        orderCalled.orderDesc = " # Make " + orderParams[1].ToString() + " of item: " + internalDatabase.getItemByNo(orderParams[0].ToString()).ItemName + "[" + internalDatabase.getItemByNo(orderParams[0].ToString()).ItemNo + "]";
                    else
                        orderCalled.orderDesc = " # Make 1 of item: " + internalDatabase.getItemByNo(orderParams[0].ToString()).ItemName;
                }
            }
            else
                orderCalled.orderResultText = orderCalled.orderSyntax+" "+campParams;
            return orderCalled;
        }

        /// <summary>
        /// The line count is not parsed; only this one line is examined.
        /// </summary>
        public orderResult _message(string[] orderParams)
        {
            orderCalled.orderSyntax = "message";
            orderCalled.orderConditions = "<# of lines of text> <to-who>";
            orderCalled.orderTime = "1";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Classifies only the first word, trying in order a compass letter, compass word or OUT,
        /// then an inner location, then a location, then a four-character province code. The rest
        /// of a route is echoed but not described. It reads orderParams[0] with no length check,
        /// which the dispatcher's one-element minimum always satisfies.
        /// </summary>
        public orderResult _move(string[] orderParams)
        {
            orderCalled.orderSyntax = "move";
            orderCalled.orderConditions = "<where-direction/where-loc/where-prov> [...]";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 2;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " #";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            // Single letters are expanded to full names, while full words and OUT are shown as
            // typed: "move n" gives " # Move North", "move west" gives " # Move west". For a
            // four-character token, the first two characters go to getCellYIDRow and the last two
            // to getCellXIDRow, both lowercased, so "ab12" looks up "ab" and "12".
            if (orderParams[0].ToUpper().Equals("N") || orderParams[0].ToUpper().Equals("W") || orderParams[0].ToUpper().Equals("S") || orderParams[0].ToUpper().Equals("E") || orderParams[0].ToUpper().Equals("NORTH") || orderParams[0].ToUpper().Equals("WEST") || orderParams[0].ToUpper().Equals("SOUTH") || orderParams[0].ToUpper().Equals("EAST") || orderParams[0].ToUpper().Equals("OUT"))
                orderCalled.orderDesc = " # Move " + (orderParams[0].ToUpper() == "N" ? "North" : orderParams[0].ToUpper() == "E" ? "East" : orderParams[0].ToUpper() == "W" ? "West" : orderParams[0].ToUpper() == "S" ? "South" : orderParams[0]);
            else if (internalDatabase.isInnerLocation(orderParams[0].ToUpper()))
                orderCalled.orderDesc = " # Move into " + internalDatabase.getInnerLocation(orderParams[0].ToUpper()).LocalName + " [" + internalDatabase.getInnerLocation(orderParams[0].ToUpper()).LocalNumber + "]";
            else if (internalDatabase.isLocation(orderParams[0].ToUpper()))
                orderCalled.orderDesc = " # Move into " + internalDatabase.getLocation(orderParams[0].ToUpper()).LocalName + " [" + internalDatabase.getLocation(orderParams[0].ToUpper()).LocalNumber + "]";
            else if (orderParams[0].ToUpper().Length == 4 && internalDatabase.getCellXIDRow(null, orderParams[0].ToLower().Substring(2, 2)) != null && internalDatabase.getCellYIDRow(null, orderParams[0].ToLower().Substring(0, 2)) != null)
                orderCalled.orderDesc = " # Move to province " + orderParams[0].ToUpper();
            else
                orderCalled.orderDesc = " # WARNING :: Move into " + orderParams[0].ToUpper();
            // checkResult is never set false in this handler, so a move to an unresolved
            // destination still passes, carrying only the WARNING description.
            return orderCalled;
        }

        /// <summary>
        /// One word renames the current unit; with two or more, the first word is the unit and the
        /// second the new name. Because the dispatcher splits on spaces, only the first word of a
        /// multi-word name appears in the description, though the rewritten line keeps all of it.
        /// </summary>
        public orderResult _name(string[] orderParams)
        {
            orderCalled.orderSyntax = "name";
            orderCalled.orderConditions = "[who-unit]/[null=self] 'new name for unit'";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " #";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            // From the dispatcher Length is at least one, so the else branch means two or more
            // words. A direct call with an empty array throws there on orderParams[0].
            if (orderParams.Length == 1)
                orderCalled.orderDesc = " # Change name of current unit to " + orderParams[0];
            else
                orderCalled.orderDesc = " # Change name of unit " + orderParams[0] + " to " + orderParams[1];
            return orderCalled;
        }

        /// <summary>
        /// Reads orderParams[0] unconditionally, so a direct call with an empty array throws. From
        /// the dispatcher, a bare "neutral" gives " # Change stance towards  to Neutral".
        /// </summary>
        public orderResult _neutral(string[] orderParams)
        {
            orderCalled.orderSyntax = "neutral";
            orderCalled.orderConditions = "<who-char/who-faction>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " #";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            orderCalled.orderDesc = " # Change stance towards " + orderParams[0] + " to Neutral";
            return orderCalled;
        }

        /// <summary>
        /// The number never appears in the fixed description, only in the rewritten line.
        /// </summary>
        public orderResult _notab(string[] orderParams)
        {
            orderCalled.orderSyntax = "notab";
            orderCalled.orderConditions = "<number>";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " #";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            orderCalled.orderDesc = " # Define standard report format as 'no tabs'";
            return orderCalled;
        }

        /// <summary>
        /// The 1-2 range is not enforced; whatever the first word is, it is shown as the oath
        /// level.
        /// </summary>
        public orderResult _oath(string[] orderParams)
        {
            orderCalled.orderSyntax = "oath";
            orderCalled.orderConditions = "<number(1-2)>";
            orderCalled.orderTime = "1";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " #";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            orderCalled.orderDesc = " # Upgrade current unit to Oath " + orderParams[0];
            return orderCalled;
        }

        /// <summary>
        /// Only the first word of the password appears in the quoted description; the rewritten
        /// line keeps every word.
        /// </summary>
        public orderResult _password(string[] orderParams)
        {
            orderCalled.orderSyntax = "password";
            orderCalled.orderConditions = "[string-password]";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " #";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            orderCalled.orderDesc = " # Change faction password to '" + orderParams[0] + "'";
            return orderCalled;
        }

        /// <summary>
        /// Amount and have-left are echoed without checks, and the character is not looked up,
        /// unlike _give.
        /// </summary>
        public orderResult _pay(string[] orderParams)
        {
            orderCalled.orderSyntax = "pay";
            orderCalled.orderConditions = "<who-char> [quantity-item(1)] [quantity-have_left]";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The optional flag is echoed; time "7" and priority 3.
        /// </summary>
        public orderResult _pillage(string[] orderParams)
        {
            orderCalled.orderSyntax = "pillage";
            orderCalled.orderConditions = "[flag]";
            orderCalled.orderTime = "7";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Ignores orderParams entirely; the result is fixed and the rewritten line is the bare
        /// keyword.
        /// </summary>
        public orderResult _players(string[] orderParams)
        {
            orderCalled.orderSyntax = "players";
            orderCalled.orderConditions = "";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            orderCalled.orderResultText = orderCalled.orderSyntax;
            return orderCalled;
        }

        /// <summary>
        /// The character number is shown as typed and is not looked up.
        /// </summary>
        public orderResult _pledge(string[] orderParams)
        {
            orderCalled.orderSyntax = "pledge";
            orderCalled.orderConditions = "<who-char>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " #";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            orderCalled.orderDesc = " # Pledge all controlled lands to " + orderParams[0];
            return orderCalled;
        }

        /// <summary>
        /// Time "1" and priority 3, unlike _press and _rumor, which use "0" and 1; the line count
        /// is not checked.
        /// </summary>
        public orderResult _post(string[] orderParams)
        {
            orderCalled.orderSyntax = "post";
            orderCalled.orderConditions = "<# of lines of following text>";
            orderCalled.orderTime = "1";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The line count is echoed without checks.
        /// </summary>
        public orderResult _press(string[] orderParams)
        {
            orderCalled.orderSyntax = "press";
            orderCalled.orderConditions = "<# of lines of text>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The character is shown in the description as typed, without a lookup.
        /// </summary>
        public orderResult _promote(string[] orderParams)
        {
            orderCalled.orderSyntax = "promote";
            orderCalled.orderConditions = "<who-char>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " #";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            orderCalled.orderDesc = " # Promote character " + orderParams[0] + " to leader of current stack";
            return orderCalled;
        }

        /// <summary>
        /// A fixed result; no parameters are read.
        /// </summary>
        public orderResult _public()
        {
            orderCalled.orderSyntax = "public";
            orderCalled.orderConditions = "";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Turn visibility of the next report to public";
            orderCalled.orderResultText = orderCalled.orderSyntax;
            return orderCalled;
        }

        /// <summary>
        /// One word is a stone quantity. With two words, a first word of "0" drops the quantity and
        /// keeps the days: "quarry 0 5" gives " # Quarry stone for 5 days", and "quarry 20 5" gives
        /// " # Quarry 20 stone for 5 days". A bare "quarry" gives " # Quarry  stone".
        /// </summary>
        public orderResult _quarry(string[] orderParams)
        {
            orderCalled.orderSyntax = "quarry";
            orderCalled.orderConditions = "[quantity-item(78)] [quantity-days]";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " #";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            if (orderParams.Length == 1)
                orderCalled.orderDesc = " # Quarry " + orderParams[0] + " stone";
            else if (orderParams[0].Equals("0"))
                orderCalled.orderDesc = " # Quarry stone for " + orderParams[1] + " days";
            else
                orderCalled.orderDesc = " # Quarry " + orderParams[0] + " stone for " + orderParams[1] + " days";
            return orderCalled;
        }

        /// <summary>
        /// A fixed result with time "7" and priority 3; no parameters are read.
        /// </summary>
        public orderResult _quest()
        {
            orderCalled.orderSyntax = "quest";
            orderCalled.orderConditions = "";
            orderCalled.orderTime = "7";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Quest inside the current location";
            orderCalled.orderResultText = orderCalled.orderSyntax;
            return orderCalled;
        }

        /// <summary>
        /// A fixed result that passes with checkResult true; unlike _stop, nothing flags it.
        /// </summary>
        public orderResult _quit()
        {
            orderCalled.orderSyntax = "quit";
            orderCalled.orderConditions = "";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Quit the game";
            orderCalled.orderResultText = orderCalled.orderSyntax;
            return orderCalled;
        }

        /// <summary>
        /// No word, including the single empty element the dispatcher passes for a bare "raze",
        /// means the current building. One word names a building, and two or more are an error.
        /// </summary>
        public orderResult _raze(string[] orderParams)
        {
            orderCalled.orderSyntax = "raze";
            orderCalled.orderConditions = "[what-building/null=current]";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " #";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            // Length == 0 covers direct calls with an empty array, and IsNullOrEmpty covers the
            // dispatcher's single empty element.
            if (orderParams.Length == 0 || string.IsNullOrEmpty(orderParams[0]))
                orderCalled.orderDesc = " # Raze the current building";
            else if (orderParams.Length == 1)
                orderCalled.orderDesc = " # Raze building " + orderParams[0];
            else
            {
                // Two or more words mean more than one building was given.
                orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Missing or incorrect parameters :: " + orderCalled.orderConditions;
                orderCalled.checkResult = false;
            }
            return orderCalled;
        }

        /// <summary>
        /// Same three-way split as _raze: empty means recruit while possible, one word is a day
        /// count, and more is an error. The day count is not parsed.
        /// </summary>
        public orderResult _recruit(string[] orderParams)
        {
            orderCalled.orderSyntax = "recruit";
            orderCalled.orderConditions = "[quantity-days]";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " #";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            // The "10 max" wording is fixed text; no limit is computed here.
            if (orderParams.Length == 0 || string.IsNullOrEmpty(orderParams[0]))
                orderCalled.orderDesc = " # Recruit peasants while possible (10 max)";
            else if (orderParams.Length == 1)
                orderCalled.orderDesc = " # Recruit peasants for " + orderParams[0] + " days";
            else
            {
                orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Missing or incorrect parameters :: " + orderCalled.orderConditions;
                orderCalled.checkResult = false;
            }
            return orderCalled;
        }

        /// <summary>
        /// Follows the _raze and _recruit pattern, showing the days word as typed; "repair 3" gives
        /// " # Repair current building for 3 days".
        /// </summary>
        public orderResult _repair(string[] orderParams)
        {
            orderCalled.orderSyntax = "repair";
            orderCalled.orderConditions = "[quantity-days]";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            if (orderParams.Length == 0 || string.IsNullOrEmpty(orderParams[0]))
                orderCalled.orderDesc = " # Repair current building until fully fixed";
            else if (orderParams.Length == 1)
                orderCalled.orderDesc = " # Repair current building " + (string.IsNullOrEmpty(orderParams[0]) ? "until is fully repaired" : "for " + orderParams[0] + " days");
            else
            {
                orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Missing or incorrect parameters :: " + orderCalled.orderConditions;
                orderCalled.checkResult = false;
            }
            return orderCalled;
        }

        /// <summary>
        /// Requires exactly one word. A numeric word naming a known skill gives the skill's name
        /// and number, and an unknown number gives a warning with checkResult false. A non-numeric
        /// or empty single word skips the lookup and keeps the generic description with checkResult
        /// true.
        /// </summary>
        public orderResult _research(string[] orderParams)
        {
            int result = -1;

            orderCalled.orderSyntax = "research";
            orderCalled.orderConditions = "<what-skill>";
            orderCalled.orderTime = "7";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            // Indexes orderParams[0] before the length test, so a direct call with an empty array
            // throws here.
            orderCalled.orderDesc = " # Research skill " + orderParams[0];
            if (orderParams.Length == 1)
            {
                if (orderParams.Length > 0 && !orderParams[0].Equals("") && int.TryParse(orderParams[0].ToString(), out result))
                {
                    if (internalDatabase.DatabaseObjects.Skills.Select("SkillNO = '" + orderParams[0].ToString() + "'").Length > 0)
                    {
                        Database.SkillsRow currentSkill = (Database.SkillsRow)internalDatabase.DatabaseObjects.Skills.Select("SkillNO = '" + orderParams[0].ToString() + "'")[0];
                        // The tower and gold requirement is fixed text; neither is checked.
                        orderCalled.orderDesc = " # Research skill " + currentSkill.SkillName + " [" + currentSkill.SkillNo + "] - Requires Tower and 100 gold.";
                    }
                    else
                    {
                        orderCalled.orderDesc = " # WARNING :: Skill not registered into this database. :: " + orderCalled.orderConditions;
                        orderCalled.checkResult = false;
                    }
                }
            }
            else
            {
                // Zero words, or two or more, end up here.
                orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Missing or incorrect parameters :: " + orderCalled.orderConditions;
                orderCalled.checkResult = false;
            }
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            // The rewritten line is built after the checks, so it is set on the error path too.
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Exactly one word is required, and two or more are an error. A bare "resend" arrives as
        /// one empty element, passes, and is described as " # Requests a turn  resend".
        /// </summary>
        public orderResult _resend(string[] orderParams)
        {
            orderCalled.orderSyntax = "resend";
            orderCalled.orderConditions = "[turn]";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            if (orderParams.Length == 1)
                orderCalled.orderDesc = " # Requests a turn " + orderParams[0] + " resend";
            else
            {
                orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Missing or incorrect parameters :: " + orderCalled.orderConditions;
                orderCalled.checkResult = false;
            }
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The line count and text are echoed without checks.
        /// </summary>
        public orderResult _rumor(string[] orderParams)
        {
            orderCalled.orderSyntax = "rumor";
            orderCalled.orderConditions = "<quantity-lines_text> <string-text>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The only handler with priority 4; its route words are echoed without the destination
        /// checks that _move performs.
        /// </summary>
        public orderResult _sail(string[] orderParams)
        {
            orderCalled.orderSyntax = "sail";
            orderCalled.orderConditions = "<where-direction/where-loc/where-prov> [...]";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 4;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The template allows an empty target, and an empty target passes.
        /// </summary>
        public orderResult _seek(string[] orderParams)
        {
            orderCalled.orderSyntax = "seek";
            orderCalled.orderConditions = "[who-char/null=all]";
            orderCalled.orderTime = "7";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Needs item, quantity and price. A known item keeps the bare " # " description instead of
        /// a summary like _buy's, and an unknown one is an error.
        /// </summary>
        public orderResult _sell(string[] orderParams)
        {
            orderCalled.orderSyntax = "sell";
            orderCalled.orderConditions = "<what-item> <qtantity-item(1)> <price-item(1)> [quantity-have_left]";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # ";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            if (orderParams.Length > 2)
            {
                // Only the item is looked up; quantity, price and have-left are not parsed.
                if (internalDatabase.getItemByNo(orderParams[0].ToString()) == null)
                {
                    orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Item (" + orderParams[0].ToString() + ") not found :: " + orderCalled.orderConditions;
                    orderCalled.checkResult = false;
                }
            }
            else
            {
                orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Missing parameters to sell :: " + orderCalled.orderConditions;
                orderCalled.checkResult = false;
            }
            return orderCalled;
        }

        /// <summary>
        /// The target is echoed; the description is fixed.
        /// </summary>
        public orderResult _stack(string[] orderParams)
        {
            orderCalled.orderSyntax = "stack";
            orderCalled.orderConditions = "<who-char/who-garrison/keyword-garrison>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Stacks under the specified entity";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// checkResult is set true along with the other defaults and then false, so every stop line
        /// is flagged. The orderConditions appended to the text is empty and adds nothing.
        /// </summary>
        public orderResult _stop()
        {
            orderCalled.orderSyntax = "stop";
            orderCalled.orderConditions = "";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # IMPORTANT :: Inconditional action - stops everything." + orderCalled.orderConditions;
            orderCalled.orderResultText = orderCalled.orderSyntax;
            orderCalled.checkResult = false;
            return orderCalled;
        }

        /// <summary>
        /// orderTime is set only once the skill has been found: "7" by default, or "0" when a
        /// second word gives fast study days. With skill 1234 known, "study 1234 3" gives time "0"
        /// and "(using 3 fast study days)". On the warning and error paths orderTime keeps whatever
        /// value the result object already held.
        /// </summary>
        public orderResult _study(string[] orderParams)
        {
            int result;

            orderCalled.orderSyntax = "study";
            orderCalled.orderConditions = "<what-skill>";
            orderCalled.orderPriority = 3;
            orderCalled.orderDesc = " # Study a skill for a given days duration-default to 7(d)";
            orderCalled.checkResult = true;

            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            // The same numeric guard as in _forget, applied before the Skills filter.
            if (orderParams.Length > 0 && !orderParams[0].Equals("") && int.TryParse(orderParams[0].ToString(), out result))
            {
                if (internalDatabase.DatabaseObjects.Skills.Select("SkillNO = '" + orderParams[0].ToString() + "'").Length > 0)
                {
                    Database.SkillsRow currentSkill = (Database.SkillsRow)internalDatabase.DatabaseObjects.Skills.Select("SkillNO = '" + orderParams[0].ToString() + "'")[0];

                    orderCalled.checkResult = true;
                    orderCalled.orderTime = "7";
                    // Elements coming from the dispatcher are never null, so any second word takes
                    // this branch, even a non-numeric one.
                    if (orderParams.Length > 1 && orderParams[1] != null)
                    {
                        orderCalled.orderDesc = " # " + orderCalled.orderSyntax + " " + currentSkill.SkillName + " (" + currentSkill.SkillNo + ")  (using " + orderParams[1] + " fast study days)";
                        orderCalled.orderTime = "0";
                    }
                    else
                        orderCalled.orderDesc = " # " + orderCalled.orderSyntax + " " + currentSkill.SkillName + " (" + currentSkill.SkillNo + ") defaults to 7 days";
                }
                else
                {
                    orderCalled.orderDesc = " # WARNING :: Skill not registered into this database. :: " + orderCalled.orderConditions;
                    orderCalled.checkResult = false;
                }
            }
            else
            {
                orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Missing or incorrect parameters :: " + orderCalled.orderConditions;
                orderCalled.checkResult = false;
            }
            return orderCalled;
        }

        /// <summary>
        /// The condition is true for any non-empty array, so the first branch is taken on every
        /// dispatcher call. A bare "surrender" therefore gives " # Surrender to the specified
        /// character ().", and the error branch is reached only by direct calls with an empty
        /// array.
        /// </summary>
        public orderResult _surrender(string[] orderParams)
        {
            orderCalled.orderSyntax = "surrender";
            orderCalled.orderConditions = "<who-char>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Surrender to the specified character.";
            orderCalled.orderResultText = orderCalled.orderSyntax;
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            if (orderParams.Length > 0 || orderParams.Length > 1)
                orderCalled.orderDesc = " # Surrender to the specified character (" + orderParams[0].ToString() + ").";
            else
            {
                orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Missing or invalid parameters :: " + orderCalled.orderConditions;
                orderCalled.checkResult = false;
            }
            return orderCalled;
        }

        /// <summary>
        /// With fewer than two words nothing is checked and the fixed description passes. With two
        /// words, a known item gives a warning that the whole stock will be taken, with checkResult
        /// false; three or more words keep the fixed description. An unknown item is an error in
        /// either case.
        /// </summary>
        public orderResult _take(string[] orderParams)
        {
            orderCalled.orderSyntax = "take";
            orderCalled.orderConditions = "<who-char> <what-item> <quantity-item> [quantity-have_left]";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Take item (requires appropriate permissions to be active)";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            if (orderParams.Length > 1)
            {
                // Here the item is the second word, after the character.
                if (internalDatabase.getItemByNo(orderParams[1].ToString()) == null)
                {
                    orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Item (" + orderParams[1].ToString() + ") not found :: " + orderCalled.orderConditions;
                    orderCalled.checkResult = false;
                }
                else if (orderParams.Length == 2)
                {
                    // As in _claim, taking everything is a warning that sets checkResult false to
                    // flag the line, without changing the rewritten line.
                    orderCalled.orderDesc = " # WARNING :: All of " + internalDatabase.getItemByNo(orderParams[1].ToString()).ItemName + " [" + internalDatabase.getItemByNo(orderParams[1].ToString()).ItemNo + "] will be taken from [" + orderParams[0].ToString() + "] :: " + orderCalled.orderConditions;
                    orderCalled.checkResult = false;
                }
            }
            return orderCalled;
        }

        /// <summary>
        /// Needs a character and a severity, and neither is looked up or parsed; "terrorize 5001 3"
        /// gives " # Terrorize to the specified character (5001) with the given severity (3).".
        /// </summary>
        public orderResult _terrorize(string[] orderParams)
        {
            orderCalled.orderSyntax = "terrorize";
            orderCalled.orderConditions = "<who-char> <quantity-severity>";
            orderCalled.orderTime = "7";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Terror used to convert prisoners or to reinforce fear loyalty";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            if (orderParams.Length > 1)
            {
                orderCalled.orderDesc = " # Terrorize to the specified character (" + orderParams[0].ToString() + ") with the given severity (" + orderParams[1].ToString() + ").";
            }
            else
            {
                orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Missing or invalid parameters :: " + orderCalled.orderConditions;
                orderCalled.checkResult = false;
            }
            return orderCalled;
        }

        /// <summary>
        /// Item and days are echoed without checks, and the description is fixed.
        /// </summary>
        public orderResult _train(string[] orderParams)
        {
            orderCalled.orderSyntax = "train";
            orderCalled.orderConditions = "<what-item> <quantity-days>";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Train troops";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// The optional garrison is echoed; the description is fixed whatever is given.
        /// </summary>
        public orderResult _ungarrison(string[] orderParams)
        {
            orderCalled.orderSyntax = "ungarrison";
            orderCalled.orderConditions = "<who-garrison/null=self>";
            orderCalled.orderTime = "1";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Disband the garrison in the current province.";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// A fixed result with time "0" and priority 3; no parameters are read.
        /// </summary>
        public orderResult _unload()
        {
            orderCalled.orderSyntax = "unload";
            orderCalled.orderConditions = "";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Unload all passengers from a ship. May only be used by the captain of a ship.";
            orderCalled.orderResultText = orderCalled.orderSyntax;
            return orderCalled;
        }

        /// <summary>
        /// The optional character is echoed without a lookup.
        /// </summary>
        public orderResult _unstack(string[] orderParams)
        {
            orderCalled.orderSyntax = "unstack";
            orderCalled.orderConditions = "<who-char/null=self>";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Removes the noble from being stacked or unstacks a noble under the stack.";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// When the first word is "733" the order is a market search, which needs an item as the
        /// second word; any other numeric first word is looked up as a skill. A non-numeric first
        /// word, including the empty element of a bare "use", skips both paths and passes with the
        /// generic description.
        /// </summary>
        public orderResult _use(string[] orderParams)
        {
            orderCalled.orderSyntax = "use";
            orderCalled.orderConditions = "<skill> <quantity-days> <quantity-max_days>";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 3;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Use the given skill.";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";

            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            if (orderParams.Length > 0)
            {
                int result = 0;
                if (orderParams[0].Equals("733"))// use 733 for market
                {
                    // Without a second word the market search has no item, which is an error.
                    if (orderParams.Length > 1)
                    {
                        if (internalDatabase.getItemByNo(orderParams[1].ToString()) == null)
                        {
                            orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Item (" + orderParams[1].ToString() + ") not found :: " + orderCalled.orderConditions;
                            orderCalled.checkResult = false;
                        }
                        else
                        {
                            // Walks the item's market transaction rows and stops at the first
                            // whose type is "b" in any case. That row's location and turn are
                            // reported as a warning, with checkResult false.
                            foreach (Database.MarketTransactionsRow currentRow in internalDatabase.getItemByNo(orderParams[1].ToString()).GetMarketTransactionsRows())
                            {
                                if (currentRow.ItemsRow.ItemNo.Equals(orderParams[1].ToString()) && currentRow.TransactionType.ToLower().Equals("b"))
                                {
                                    orderCalled.orderDesc = " # WARNING :: Found market for item [" + orderParams[1].ToString() + "] apears to be already in use @ [" + currentRow.LocalsRow.LocalNumber + "] " + currentRow.LocalsRow.LocalName + " on turn " + currentRow.TurnNo;
                                    orderCalled.checkResult = false;
                                    break;
                                }
                            }
                            // checkResult is still true only when no "b" row was found, so the
                            // success text is written only in that case.
                            if (orderCalled.checkResult)
                                orderCalled.orderDesc = "# Search for market for [" + orderParams[1].ToString() + "] " + internalDatabase.getItemByNo(orderParams[1].ToString()).ItemName + " - good luck";
                        }
                    }
                    else
                    {
                        orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Missing item to find market for :: " + orderCalled.orderConditions;
                        orderCalled.checkResult = false;
                    }
                }
                else if (orderParams.Length > 0 && !orderParams[0].Equals("") && int.TryParse(orderParams[0].ToString(), out result))
                {
                    // The same Skills lookup as in _forget and _study; a match shows the skill's
                    // name and number.
                    if (internalDatabase.DatabaseObjects.Skills.Select("SkillNO = '" + orderParams[0].ToString() + "'").Length > 0)
                    {
                        Database.SkillsRow currentSkill = (Database.SkillsRow)internalDatabase.DatabaseObjects.Skills.Select("SkillNO = '" + orderParams[0].ToString() + "'")[0];
                        orderCalled.orderDesc = " # Use skill: " + currentSkill.SkillName + " [" + currentSkill.SkillNo + "]";
                    }
                    else
                    {
                        orderCalled.orderDesc = " # WARNING :: Skill not registered into this database. :: " + orderCalled.orderConditions;
                        orderCalled.checkResult = false;
                    }
                }
            }
            else
            {
                // Reached only by a direct call with an empty array, since the dispatcher's bare
                // "use" takes neither branch above.
                orderCalled.orderDesc = " # ERROR :: Skill to use is mandatory";
                orderCalled.checkResult = false;
            }
            return orderCalled;
        }

        /// <summary>
        /// An empty address is an error; otherwise the description is fixed and the address appears
        /// only in the rewritten line.
        /// </summary>
        public orderResult _vis_email(string[] orderParams)
        {
            orderCalled.orderSyntax = "vis_email";
            orderCalled.orderConditions = "<string-new_email>";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 0;
            orderCalled.checkResult = true;
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            // IsNullOrEmpty catches the single empty element the dispatcher passes for a bare
            // "vis_email".
            if (orderParams.Length == 0 || string.IsNullOrEmpty(orderParams[0]))
            {
                orderCalled.orderDesc = " # ERROR :: " + orderCalled.orderSyntax + " :: Missing parameter :: " + orderCalled.orderConditions;
                orderCalled.checkResult = false;
            }
            else
            {
                orderCalled.orderDesc = " # Set a different email address to appear in the player list than the one the turn reports are sent to.";
            }
            return orderCalled;
        }

        /// <summary>
        /// A bare "wait" is only a warning and keeps checkResult true. Otherwise the joined
        /// parameters, trailing space included, go inside the parentheses: "wait day 5" gives " #
        /// Wait for conditions to occur (day 5 )".
        /// </summary>
        public orderResult _wait(string[] orderParams)
        {
            orderCalled.orderSyntax = "wait";
            orderCalled.orderConditions = "<[keyword-not][keyword-unit][keyword-item][keyword-day][keyword-flag]> <[who-unit][what-item][quantity-day][flag-text]> [quantity-item]";
            orderCalled.orderTime = "";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            if (orderParams.Length == 0 || string.IsNullOrEmpty(orderParams[0]))
                orderCalled.orderDesc = " # WARNING :: Wait without conditions will loop forever until canceled";
            else
                orderCalled.orderDesc = " # Wait for conditions to occur (" + campParams + ")";
            return orderCalled;
        }

        /// <summary>
        /// Time "0" and priority 1, while _collect, which the description names as its alias, uses
        /// an empty time and priority 3; quantity and days are echoed without checks.
        /// </summary>
        public orderResult _wood(string[] orderParams)
        {
            orderCalled.orderSyntax = "wood";
            orderCalled.orderConditions = " [quantity-item] [quantity-days]";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Collect wood [77] - alias of <collect 77>";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }

        /// <summary>
        /// Same pattern as _wood: fixed description, time "0", priority 1, and quantity and days
        /// echoed without checks.
        /// </summary>
        public orderResult _yew(string[] orderParams)
        {
            orderCalled.orderSyntax = "yew";
            orderCalled.orderConditions = "[quantity-item] [quantity-days]";
            orderCalled.orderTime = "0";
            orderCalled.orderPriority = 1;
            orderCalled.checkResult = true;
            orderCalled.orderDesc = " # Collect yew [68] - alias of <collect 68>";
            string campParams = "";
            foreach (string param in orderParams) campParams = campParams + param + " ";
            orderCalled.orderResultText = orderCalled.orderSyntax + " " + campParams;
            return orderCalled;
        }
        #endregion
    }
}
