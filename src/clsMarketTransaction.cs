/*
 * Holds one market buy or sell record as public fields and checks whether it is complete enough to
 * use; the nested enum names the two transaction kinds.
 */
using System;
using System.Windows.Forms;

namespace MapViewerV2.Game_Entities
{
    public class clsMarketTransaction
    {
        
        //////////////////////////////////////////////////////////////////////////
        public clsMarketTransaction()
        {
        }
        //////////////////////////////////////////////////////////////////////////


        public string itemID = "", CharID = "", LocalID = "", itemName = "";
        public int transQuantity, transCost, turnNo, itemWeight;
        public clsTransactionTypes.enumTransactionTypes transactionType;

        //////////////////////////////////////////////////////////////////////////
        public bool validateMarketTrans()
        {
            
            // A record is valid only when the item and local IDs are non-empty and the quantity
            // and cost are both positive, so a zero cost or quantity fails. CharID, itemName,
            // turnNo and itemWeight are not checked.
            if (!itemID.Equals("") && transQuantity > 0 && transCost > 0 && !LocalID.Equals(""))
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        
        //////////////////////////////////////////////////////////////////////////





    }
    public class clsTransactionTypes
    {
        public clsTransactionTypes() { }
        public enum enumTransactionTypes { transactionTypeBuy, transactionTypeSell }
    }
}
