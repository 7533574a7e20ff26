/*
 * Holds a rolling window of recent lines in a queue. Callers add lines with loadLinesRead, clear
 * them with resetBlockOfOrders and read them back as one block.
 */
using System;
using System.Collections.Generic;

namespace MapViewerV2.ReportParser
{
    // keeps the last lines read, shown as context when parsing fails
    class parserErrorDealer
    {
        private const int maxLines = 20;
        private Queue<string> linesRead = new Queue<string>();

        public void resetBlockOfOrders()
        {
            linesRead.Clear();
        }

        public void loadLinesRead(string line)
        {
            if (linesRead.Count == maxLines)
                linesRead.Dequeue();
            linesRead.Enqueue(line);
        }

        public string formatedOrderList()
        {
            return string.Join(Environment.NewLine, linesRead);
        }
    }
}
