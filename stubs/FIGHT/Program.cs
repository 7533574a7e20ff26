// FIGHT stand-in: takes the place of the outside Olympia II battle simulator (Resources/FIGHT/FIGHT.exe) that
// frmFIGHTSimulator runs. It is not that program; its model and figures are its own and only illustrative:
// - every man is one fighter with attack/defense/missile values (table below). A noble n@k has "behind" k:
//   it and its men stay out of melee while their side still has fighters with behind 0.
//   Men inside a structure (cas[...] etc.) add its bonus to their defense; each siege engine cuts the enemy's bonus by 10.
// - a round: every fighter with a missile value shoots a random live enemy, killing with p = missile / (missile + defense)
//   (missile halved when windy -w, halved again when raining -r); then every fighter in melee with an attack strikes
//   a random live enemy of the front rank, killing with p = attack / (attack + defense). The dead fall at the round's end.
// - a side that has lost half its men flees and loses; -a (attacker), -d (defender), -b (both) fight to the death, -e neither.
//   Both fleeing at once, or 100 rounds without an end, is a draw.
// - the fight is repeated -n times (default 1000); -v prints one line a fight, -p the blows of at most 5 fights.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

class Program
{
    class Unit
    {
        public string Name; public int Att, Def, Mis;
        public Unit(string name, int att, int def, int mis) { Name = name; Att = att; Def = def; Mis = mis; }
    }

    class Side
    {
        public List<string> Codes = new List<string>();
        public List<int> Behind = new List<int>(), Bonus = new List<int>();
        public int Siege;
        public bool ToDeath;
        public string Name;
    }

    static readonly Dictionary<string, Unit> units = new Dictionary<string, Unit>
    {
        { "n", new Unit("noble", 80, 80, 0) }, { "na", new Unit("noble archer", 80, 80, 50) },
        { "p", new Unit("peasant", 1, 1, 0) }, { "ap", new Unit("angry peasant", 2, 1, 0) },
        { "wk", new Unit("worker", 1, 1, 0) }, { "sa", new Unit("sailor", 1, 1, 0) },
        { "s", new Unit("soldier", 5, 5, 0) }, { "bs", new Unit("blessed soldier", 8, 8, 0) },
        { "pk", new Unit("pikeman", 5, 30, 0) }, { "sw", new Unit("swordsman", 15, 15, 0) },
        { "pi", new Unit("pirate", 10, 10, 0) }, { "kn", new Unit("knight", 45, 45, 0) },
        { "eg", new Unit("elite guard", 90, 90, 0) }, { "c", new Unit("crossbowman", 0, 1, 25) },
        { "ar", new Unit("archer", 0, 1, 10) }, { "ea", new Unit("elite archer", 0, 1, 50) },
        { "r", new Unit("rat", 1, 1, 0) }, { "sv", new Unit("savage", 5, 5, 0) }, { "w", new Unit("wolf", 8, 4, 0) },
        { "e", new Unit("elf", 10, 10, 10) }, { "sp", new Unit("spirit", 10, 10, 0) }, { "un", new Unit("undead", 15, 15, 0) },
        { "sk", new Unit("skeleton", 10, 10, 0) }, { "b", new Unit("barbarian", 12, 12, 0) },
        { "nz", new Unit("nazgul", 150, 150, 0) }, { "rs", new Unit("ratspider", 10, 5, 0) },
        { "ct", new Unit("centaur", 20, 20, 10) }, { "mi", new Unit("minotaur", 60, 60, 0) },
        { "gs", new Unit("giant spider", 25, 25, 0) }, { "li", new Unit("lion", 20, 10, 0) },
        { "gb", new Unit("giant bird", 15, 15, 0) }, { "gl", new Unit("giant lizard", 30, 30, 0) },
        { "bn", new Unit("bandit", 6, 6, 0) }, { "ch", new Unit("chimera", 70, 70, 0) }, { "ha", new Unit("harpy", 15, 10, 0) },
        { "dr", new Unit("dragon", 250, 250, 100) }, { "o", new Unit("orc", 8, 8, 0) }, { "gg", new Unit("gorgon", 100, 100, 0) },
        { "cy", new Unit("cyclops", 120, 120, 0) }, { "gi", new Unit("giant", 80, 80, 0) }, { "f", new Unit("faery", 10, 15, 10) },
        { "gd", new Unit("greater demon", 200, 200, 0) }, { "ld", new Unit("lesser demon", 100, 100, 0) },
        { "gp", new Unit("ghostly presence", 30, 60, 0) }, { "ts", new Unit("tortured spirits", 5, 20, 0) },
        { "gw", new Unit("ghost warrior", 40, 40, 0) }
    };

    // structures and ships: defense bonus of the men inside; siege engines are not fighters
    static readonly Dictionary<string, int> structures = new Dictionary<string, int>
    {
        { "cas", 50 }, { "tow", 30 }, { "tem", 20 }, { "inn", 10 }, { "gal", 10 }, { "rou", 10 }
    };
    static readonly string[] siege = { "cp", "st", "br" };

    static readonly Random rnd = new Random();

    static int Main(string[] args)
    {
        Console.WriteLine("FIGHT stand-in 1.0 (not the Olympia II Battle Simulator: a stand-in simulator, stats are illustrative)");
        List<string> tokens = Regex.Matches(string.Join(" ", args).ToLower(), @"-[a-z]\d*|n@\d+|[a-z]+\d*|[\[\]*]")
            .Cast<Match>().Select(m => m.Value).ToList();
        if (tokens.Count == 0 || tokens.Contains("-h"))
        {
            usage(tokens.Count > 0);
            return 0;
        }

        Side[] sides = { new Side { Name = "attacker" }, new Side { Name = "defender" } };
        int s = 0, fights = 1000, n;
        string mode = "-e";
        bool windy = false, rain = false, verbose = false, blows = false, separator = false;
        // context = { behind, structure bonus } of the group being read; last = the one a following '[' opens
        var groups = new Stack<int[]>();
        int[] ctx = { 0, 0 }, last = ctx;
        foreach (string t in tokens)
        {
            if (t == "*")
            {
                s = 1;
                separator = true;
                groups.Clear();
                ctx = last = new[] { 0, 0 };
            }
            else if (t == "[")
            {
                groups.Push(ctx);
                ctx = last;
            }
            else if (t == "]")
            {
                if (groups.Count > 0)
                    ctx = groups.Pop();
                last = ctx;
            }
            else if (t[0] == '-')
            {
                if (t[1] == 'n' && int.TryParse(t.Substring(2), out n) && n > 0) fights = n;
                else if (t[1] == 'w') windy = true;
                else if (t[1] == 'r') rain = true;
                else if (t[1] == 'v') verbose = true;
                else if (t[1] == 'p') blows = true;
                else if ("adbe".IndexOf(t[1]) >= 0) mode = t;
            }
            else
            {
                Match m = Regex.Match(t, @"^([a-z]+)@?(\d*)$");
                string code = m.Groups[1].Value;
                int count = m.Groups[2].Value == "" ? 1 : int.Parse(m.Groups[2].Value);
                last = ctx;
                if (t.Contains("@"))
                {
                    addMen(sides[s], "n", 1, count, ctx[1]);
                    last = new[] { count, ctx[1] };
                }
                else if (structures.ContainsKey(code))
                    last = new[] { ctx[0], ctx[1] + structures[code] };
                else if (siege.Contains(code))
                    sides[s].Siege += count;
                else if (units.ContainsKey(code))
                    addMen(sides[s], code, count, ctx[0], ctx[1]);
                else
                    Console.WriteLine("warning: unknown unit code '" + code + "' ignored");
            }
        }
        if (!separator || sides[0].Codes.Count == 0 || sides[1].Codes.Count == 0)
        {
            Console.WriteLine("Both an attacker and a defender are needed: <attacker stack> * <defender stack> (FIGHT -h for help).");
            return 0;
        }
        sides[0].ToDeath = mode == "-a" || mode == "-b";
        sides[1].ToDeath = mode == "-d" || mode == "-b";
        if (blows)
            fights = Math.Min(fights, 5);

        foreach (Side side in sides)
            Console.WriteLine("{0}: {1}{2}   (breaks {3})", side.Name, describe(side),
                side.Siege > 0 ? ", siege engines x" + side.Siege : "", side.ToDeath ? "never: fights to the death" : "at 50% losses");
        Console.WriteLine("Weather: {0}    Fights: {1}", windy || rain ? (windy ? "windy " : "") + (rain ? "raining" : "") : "clear", fights);

        int[] results = new int[3];
        long rounds = 0;
        var lost = new[] { new Dictionary<string, int>(), new Dictionary<string, int>() };
        for (int f = 1; f <= fights; f++)
        {
            int r, winner = fight(sides, windy, rain, blows, lost, out r);
            results[winner]++;
            rounds += r;
            if ((verbose || blows) && f <= 100)
                Console.WriteLine("fight {0}: {1} after {2} rounds", f, winner == 2 ? "draw" : sides[winner].Name + " wins", r);
        }

        Console.WriteLine("Attacker wins: {0} ({1:0.0}%)   Defender wins: {2} ({3:0.0}%)   Draws: {4} ({5:0.0}%)",
            results[0], 100.0 * results[0] / fights, results[1], 100.0 * results[1] / fights, results[2], 100.0 * results[2] / fights);
        Console.WriteLine("Average rounds: {0:0.0}", (double)rounds / fights);
        for (int i = 0; i < 2; i++)
        {
            var losses = sides[i].Codes.Distinct().Select(c => string.Format("{0} {1:0.00} of {2}", units[c].Name,
                (lost[i].ContainsKey(c) ? lost[i][c] : 0.0) / fights, sides[i].Codes.Count(x => x == c)));
            Console.WriteLine("Average losses  {0}: {1}", sides[i].Name, string.Join(", ", losses));
        }
        return 0;
    }

    static void addMen(Side side, string code, int count, int behind, int bonus)
    {
        for (int i = 0; i < count; i++)
        {
            side.Codes.Add(code);
            side.Behind.Add(behind);
            side.Bonus.Add(bonus);
        }
    }

    static string describe(Side side)
    {
        return string.Join(", ", side.Codes.Distinct().Select(c => units[c].Name + " x" + side.Codes.Count(x => x == c)));
    }

    // one battle; returns 0 attacker wins, 1 defender wins, 2 draw, and counts the dead by code in lost
    static int fight(Side[] sides, bool windy, bool rain, bool blows, Dictionary<string, int>[] lost, out int round)
    {
        var dead = new[] { new bool[sides[0].Codes.Count], new bool[sides[1].Codes.Count] };
        int[] alive = { dead[0].Length, dead[1].Length };
        for (round = 1; round <= 100; round++)
        {
            var live = new List<int>[2];
            var front = new List<int>[2];
            for (int i = 0; i < 2; i++)
            {
                live[i] = Enumerable.Range(0, dead[i].Length).Where(j => !dead[i][j]).ToList();
                front[i] = live[i].Where(j => sides[i].Behind[j] == 0).ToList();
                if (front[i].Count == 0)
                    front[i] = live[i];
            }
            var hit = new[] { new bool[dead[0].Length], new bool[dead[1].Length] };
            for (int missiles = 1; missiles >= 0; missiles--)
            {
                for (int i = 0; i < 2; i++)
                {
                    Side enemy = sides[1 - i];
                    foreach (int j in missiles == 1 ? live[i] : front[i])
                    {
                        Unit u = units[sides[i].Codes[j]];
                        double power = missiles == 1 ? u.Mis * (windy ? 0.5 : 1) * (rain ? 0.5 : 1) : u.Att;
                        if (power <= 0)
                            continue;
                        List<int> targets = missiles == 1 ? live[1 - i] : front[1 - i];
                        int k = targets[rnd.Next(targets.Count)];
                        double defense = units[enemy.Codes[k]].Def + Math.Max(0, enemy.Bonus[k] - 10 * sides[i].Siege);
                        if (rnd.NextDouble() < power / (power + defense))
                        {
                            hit[1 - i][k] = true;
                            if (blows)
                                Console.WriteLine("  round {0}: {1} {2} #{3} {4} {5} {6} #{7}", round, sides[i].Name, u.Name, j + 1,
                                    missiles == 1 ? "shoots" : "hits", enemy.Name, units[enemy.Codes[k]].Name, k + 1);
                        }
                    }
                }
            }
            bool[] broken = new bool[2];
            for (int i = 0; i < 2; i++)
            {
                for (int k = 0; k < hit[i].Length; k++)
                {
                    if (hit[i][k] && !dead[i][k])
                    {
                        dead[i][k] = true;
                        alive[i]--;
                        string code = sides[i].Codes[k];
                        lost[i][code] = (lost[i].ContainsKey(code) ? lost[i][code] : 0) + 1;
                    }
                }
                broken[i] = alive[i] == 0 || (!sides[i].ToDeath && 2 * alive[i] <= dead[i].Length);
                if (broken[i] && blows)
                    Console.WriteLine("  round {0}: the {1} {2}", round, sides[i].Name, alive[i] == 0 ? "is wiped out" : "flees");
            }
            if (broken[0] || broken[1])
                return broken[0] && broken[1] ? 2 : broken[0] ? 1 : 0;
        }
        round = 100;
        return 2;
    }

    static void usage(bool codes)
    {
        Console.WriteLine("usage: FIGHT <attacker stack> * <defender stack> [-a|-d|-b|-e] [-w] [-r] [-v] [-p] [-n<fights>]");
        Console.WriteLine("  stack: n@<behind>[<men>...] nobles with their men (nested for stacked nobles), <code><count> men,");
        Console.WriteLine("         cas[...] tow[...] tem[...] inn[...] gal[...] rou[...] men inside, cp st br siege engines");
        Console.WriteLine("  -a/-d/-b attacker/defender/both fight to the death, -e both break at 50%; -w windy, -r rain;");
        Console.WriteLine("  -v a line per fight, -p blow by blow (at most 5 fights), -n number of fights (default 1000)");
        Console.WriteLine("  example: FIGHT n@0[p5 s2] * n@0[ar10] -e -n5000");
        if (codes)
            foreach (var u in units)
                Console.WriteLine("  {0,-3} {1,-17} attack {2,3}  defense {3,3}  missile {4,3}", u.Key, u.Value.Name, u.Value.Att, u.Value.Def, u.Value.Mis);
    }
}
