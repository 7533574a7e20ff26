/*
 * Copies an item row from another map into this map's Items table. The row is matched by ItemNo;
 * the match is updated, or else a new row is added.
 */
using System;
using System.Data;
using MapViewerV2.DatabaseCommon;

namespace MapViewerV2.Game_Entities
{
    class clsItem : IDisposable
    {
        // an item row of another map (import), found here by its number; ItemID stays this map's own
        public void saveItem(Database.ItemsRow _item, Database _DatabaseObjects)
        {
            if (_item == null || _item.IsNull("ItemNo"))
            {
                return;
            }
            // Matched on the item number as exact quoted text, with single quotes doubled.
            DataRow[] found = _DatabaseObjects.Items.Select("ItemNo = '" + _item.ItemNo.Replace("'", "''") + "'");
            // With no match, a new detached row is filled and added only at the end.
            DataRow item = found.Length > 0 ? found[0] : _DatabaseObjects.Items.NewRow();
            foreach (DataColumn column in _DatabaseObjects.Items.Columns)
            {
                // Only columns that both tables have are copied, and null source values are
                // skipped. So a missing weight in the other map keeps the weight already stored
                // here.
                if (column.ColumnName != "ItemID" && _item.Table.Columns.Contains(column.ColumnName) && !_item.IsNull(column.ColumnName))
                {
                    item[column] = _item[column.ColumnName];
                }
            }
            if (found.Length == 0)
            {
                _DatabaseObjects.Items.Rows.Add(item);
            }
        }

        public void Dispose()
        {
        }
    }
}
