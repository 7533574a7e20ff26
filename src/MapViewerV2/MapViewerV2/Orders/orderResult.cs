namespace MapViewerV2.Orders
{
    // the outcome of checking one order line (clsOrders)
    class orderResult
    {
        public bool checkResult;
        public string orderSyntax = "";
        public string orderConditions = "";
        public string orderDesc = "";
        public string orderTime = "";
        public string orderResultText = "";
        public int orderPriority;
    }
}
