/*
 * Shows fixed help text for the FIGHT combat simulator in a read-only style window. The text
 * covers the workflow (paste the attacker's stack, a * line, then the defender's stack, convert to
 * FIGHT syntax, then run it), the option flags, two worked conversions and the table of unit
 * codes. The constructor builds the form's controls and then fills the rich text box once; nothing
 * here reacts to user input.
 */
using System.Windows.Forms;

namespace MapViewerV2.Forms.CombateSimulatorFight
{
    public partial class frmFIGHTInstructions : Form
    {
        public frmFIGHTInstructions()
        {
            // In the usual WinForms designer pattern this creates richTxtInstructions, so it has
            // to run before the text is assigned below.
            InitializeComponent();

            // A verbatim string, so each line break in the literal shows as a line break on screen
            // and each doubled quote shows as one quote. It is only help text, so changing it does
            // not change how stacks are converted.
            richTxtInstructions.Text = @"WORKFLOW
1. Paste the attacker's stack from a turn report into the top box, then a line with *, then the defender's stack.
   A noble line looks like: Osswid [5678], with five peasants, two soldiers
   Indent a noble (leading spaces) to stack him under the noble above; plain lines such as ""20 soldiers"" or ""inside castle"" work too.
2. Click ""Convert to FIGHT syntax"": the FIGHT command line appears in the box below it; you may edit it.
3. Click ""Run FIGHT simulation"": the result is shown on the ""Simulation Results"" tab.
   A line with only -h asks FIGHT for its own help.

OPTIONS
-a  attacker fights to the death      -d  defender fights to the death
-b  both fight to the death           -e  neither (default)
-w  windy weather                     -r  raining
-v  extra detail                      -p  print blow-by-blow (max. 5 fights)
-nN number of fights (e.g. -n5000)

EXAMPLES
Osswid [5678], with five peasants, two soldiers
*
Gerrik [2345], with ten archers
  gives:  n@0[p5 s2] *  n@0[ar10] -e -n5000

5 soldiers
3 archers
*
10 peasants
inside castle
20 soldiers
  gives: s5ar3 * p10cas[s20] -e -n5000

UNIT CODES (singular or plural name in the report)
n noble              na noble archer      p peasant            ap angry peasant     wk worker
sa sailor            s soldier            bs blessed soldier   pk pikeman           sw swordsman
pi pirate            kn knight            eg elite guard       c crossbowman        ar archer
ea elite archer      r rat                sv savage            w wolf               e elf
sp spirit            un undead            sk skeleton          b barbarian          nz nazgul
rs ratspider         ct centaur           mi minotaur          gs giant spider      li lion
gb giant bird        gl giant lizard      bn bandit            ch chimera           ha harpy
dr dragon            o orc                gg gorgon            cy cyclops           gi giant
f faery              gd greater demon     ld lesser demon      gp ghostly presence  ts tortured spirits
gw ghost warrior     cas castle           tow tower            tem temple           inn inn
gal galley           rou roundship        cp catapult          st seige tower       br battering ram";
        }
    }
}
