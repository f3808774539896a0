/*
 * Carries the page number and page total reported with a page change; only PageTotals can be
 * reassigned afterwards.
 */
namespace DorlaTo.Common.ICore
{
    using System;

    public class PageChangedEventArgs : EventArgs
    {
        public PageChangedEventArgs(int pageNumber, int pageTotals)
        {
            this.PageNumber = pageNumber;
            this.PageTotals = pageTotals;
        }

        public int PageNumber { get; private set; }

        public int PageTotals { get; set; }
    }
}
