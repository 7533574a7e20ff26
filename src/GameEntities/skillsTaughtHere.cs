/*
 * Plain skill records held in public fields; two of the three classes carry a validity check, the
 * noble-skill record has none.
 */
using System;

namespace MapViewerV2.Game_Entities {
  public class skillsTaughtHere {
    public Int32 skillNumber;
    public String localNumber;
    public String SkillName;

    public Boolean validateSkillByLocal() {
      // Zero or negative skill numbers fail; a null localNumber throws instead of returning false.
      return skillNumber > 0 && !localNumber.Equals("");
    }
  }

  public class nobleSkillsStruct {
    public Int32 skillNumber;
    public String SkillName;
    public Int32 skilltotalTime;
    public Int32 skillKnownTime;
  }

  public class skillsStruct {
    public Int32 skillNumber;
    public String SkillName;
    public Int32 SkillLearnTime;
    public Int32 SkillMustHave;
    public Int32 SkillNP;
    public Boolean SkillResearch;
    public String SKILLTYPE;

    public Boolean validateSkill() {
      // Unlike validateSkillByLocal, zero passes here.
      return skillNumber >= 0;
    }

  }
}
