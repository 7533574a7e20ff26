using System;

namespace MapViewerV2.Game_Entities
{
    public static class clsSplitInnerInfo
    {
        public static String getCompletionStatus(String innerLine)
        {
            // Added to handle situations where a location has a percent completed status for autoexplore
            String t_retVal = "";
            int val = 0;
            if (innerLine.ToUpper().IndexOf("% COMPLETED") > 0)
            {
                val = innerLine.ToUpper().IndexOf("% COMPLETED");
                String stream = "";
                // let's walk backwards to pick up the number
                for (int i = -1; i > -4 && val + i >= 0; i--)
                {
                    if (innerLine.Substring(val + i, 1).Equals(" "))
                        break;
                    stream = innerLine.Substring(val + i, 1) + stream;
                }
                t_retVal = " [" + stream + "% " + @"completed]";
                
            }
            return t_retVal;
        }
        public static int getTimeToTravel(String innerLine)
        {
            int t_retVal = 0;

            if (innerLine.Split(new char[] { ',' }).Length > 2 &&
                innerLine.Split(new char[] { ',' })[2].IndexOf("day") >= 0 &&
                innerLine.Split(new char[] { ',' })[2].IndexOf("\"") < 0)
            {
                t_retVal = int.Parse(innerLine.Split(new char[] { ',' })[2].Trim().Split(new char[] { ' ' })[0]);
            }
            else if (innerLine.Split(new char[] { ',' }).Length > 3 &&
                innerLine.Split(new char[] { ',' })[3].IndexOf("day") >= 0 &&
                innerLine.Split(new char[] { ',' })[3].IndexOf("\"") < 0)
            {
                t_retVal = int.Parse(innerLine.Split(new char[] { ',' })[3].Trim().Split(new char[] { ' ' })[0]);
            }
            return t_retVal;
        }

        public static bool getInnerHiddenSealed(String innerLine)
        {
            // Check to see if the inner location is secret or sealed
            bool t_retVal = false;
            t_retVal = (innerLine.ToLower().IndexOf(" sealed") > 0) || (innerLine.ToLower().IndexOf(" hidden") > 0);
            return t_retVal;
        }

        public static String getInnerDept(String innerLine)
        {
            // Returns the dept of locations that uz 'em

            String t_retVal = ""; ;
            // check for dept
            if (innerLine.ToLower().IndexOf(", dept ") >= 0)
            {
                t_retVal = innerLine.Substring(innerLine.ToLower().IndexOf(", dept ") + 7).Trim();
                // is there a level?  If so, shred it!
                if (t_retVal.IndexOf(",") > 0)
                    t_retVal = t_retVal.Split(new char[] { ',' })[0];
            }
            return t_retVal;
        }

        public static String getInnerLevel(String innerLine)
        {
            // Returns the level of locations that have it

            String t_retVal = ""; ;
            // check for level
            if (innerLine.IndexOf(", level ") >= 0)
            {
                t_retVal = innerLine.Substring(innerLine.IndexOf(", level ") + 8).Trim();
                // is there a defense?  If so, shred it!
                if (t_retVal.IndexOf(",") > 0)
                    t_retVal = t_retVal.Split(new char[] { ',' })[0];
            }
            return t_retVal;
        }

        public static String getInnerDefense(String innerLine)
        {
            // Returns the defense of locations that have it

            String t_retVal = ""; ;
            // check for defense
            if (innerLine.IndexOf(", defense ") >= 0)
            {
                t_retVal = innerLine.Substring(innerLine.IndexOf(", defense ") + 10).Trim();
                // is there an auto-explore value?  If so, shred it!
                if (t_retVal.IndexOf(",") > 0)
                    t_retVal = t_retVal.Split(new char[] { ',' })[0];
            }

            return t_retVal;
        }
    }
}
