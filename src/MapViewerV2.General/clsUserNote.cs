/*
 * Reads and writes per-province user notes in the UserNotes table of a configHelper's settings
 * dataset, keyed by map name, province number and faction. getUserNote builds a DataTable filter
 * expression and returns the first matching row. getStringUserNote and saveUserNote both go
 * through that lookup. A save inserts, updates or deletes the row, commits the dataset and writes
 * the config for that map.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.General
{
    class clsUserNote
    {
        public clsUserNote()
        {
        
        }

        /// <summary>
        /// Gets a string reprensetation of the note (not a ref to the data structure
        /// </summary>
        public string getStringUserNote(configHelper _configHelper, string mapName, string noteProvince, string faction)
        {
            dsConfig.UserNotesRow note = getUserNote(_configHelper, mapName, noteProvince, faction);
            if (note != null)
            {
                return note.UserNote;            
            }
            // An empty string comes back both when no note matches and when the map name is empty.
            return "";
        }

        private static string escapeFilterValue(string value)
        {
            // Doubling single quotes keeps a value inside its quoted filter literal, so it's
            // becomes it''s.
            return value == null ? null : value.Replace("'", "''");
        }

        public dsConfig.UserNotesRow getUserNote(configHelper _configHelper, string mapName, string noteProvince, string faction)
        {
            string p = "";

            // An empty map name skips the query and yields null.
            if(!mapName.Equals(""))
            {
                p = "mapname = '" + escapeFilterValue(mapName) + "'";

                p = p + " and provinceno = '" + escapeFilterValue(noteProvince) + "'";

                // A null faction and an empty faction both match rows stored with an empty
                // faction.
                if (string.IsNullOrEmpty(faction))
                {
                    p = p + " and faction = ''";
                }
                else
                {
                    p = p + " and faction = '" + escapeFilterValue(faction) + "'";
                }


                if (_configHelper.settingsDb.UserNotes.Select(p).Length > 0)
                {
                    return (dsConfig.UserNotesRow)_configHelper.settingsDb.UserNotes.Select(p)[0];
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        public void saveUserNote(configHelper _configHelper, string mapName, string noteProvince, string faction, bool reminder, string userNoteText, string userNoteTag)
        {
            dsConfig.UserNotesRow userNoteEntry = getUserNote(_configHelper, mapName, noteProvince, faction);
            if (userNoteEntry == null)
            {
                // A new row is added only when there is note text or a reminder, so saving a blank
                // note for a province without one adds nothing.
                if (!userNoteText.Equals("") || reminder)
                {
                    _configHelper.settingsDb.UserNotes.AddUserNotesRow(noteProvince, faction, reminder, mapName, userNoteText, userNoteTag);
                }
            }
            else
            {
                // Clearing both the text and the reminder removes an existing note. Otherwise all
                // three stored values are overwritten.
                if (userNoteText.Equals("") && !reminder)
                {
                    userNoteEntry.Delete();
                }
                else
                {                                            
                    userNoteEntry.UserNote = userNoteText;
                    userNoteEntry.Reminder = reminder;
                    userNoteEntry.UserNoteTag = userNoteTag;
                }
            }
            // AcceptChanges commits the pending insert, edit or delete, so a deleted row leaves
            // the table before the settings are saved for this map.
            _configHelper.settingsDb.AcceptChanges();
            _configHelper.saveConfig(_configHelper.settingsDb, mapName);            
        }
    }
}
