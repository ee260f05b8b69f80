/*
 * Writes the console output for the example calls: paging summaries, guidance on paging arguments,
 * lists of plain and batch errors, exception messages and a divider line. Each method is static
 * and keeps no state, so callers can use them in any order.
 */
using System;
using System.Linq;

namespace TestAPIApp
{
    public class Display
    {
        public static void PagingInfo(int nrOfItems, PagingInfo pagingInfo)
        {
            int currentPage = pagingInfo.CurrentPage;
            // Slot {4} adds the plural "s" only when TotalItems exceeds one, so totals of 0 and 1
            // print "item" and a total of 2 prints "items".
            Console.WriteLine("Displaying {0} out of {1} item{4}, page {2} of {3}", nrOfItems, pagingInfo.TotalItems, currentPage, pagingInfo.TotalPages, pagingInfo.TotalItems > 1 ? "s" : string.Empty);
        }

        public static void InvalidPagerMessage()
        {
            Console.WriteLine("Page nr or size arguments are invalid.");
            Console.WriteLine("Page nr must be 1 (default) or higher and page size must be between 1 and 100 (default 10).");
        }

        public static void PageNrIsTooHigh(PagingInfo pagingInfo, int pagenr)
        {
            Console.WriteLine("There is not page {0}, maximum page nr is {1}", pagenr, pagingInfo.TotalPages);
        }

        public static void Errors(Error[] errors)
        {
            // A null or empty array prints nothing, not even the header or the trailing blank
            // line.
            if (errors != null && Enumerable.Count(errors) > 0)
            {

                Console.WriteLine("Errors ({0}):", errors.Count());
                foreach (Error error in errors)
                    Console.WriteLine("Key: {0}, Message: {1}", error.ErrorKey, error.Message ?? "None");

                Console.WriteLine("");
            }
        }

        public static void BatchErrors(BatchError[] errors)
        {
            // Same guard as Errors, and each line also shows the entry's Index ahead of its key
            // and message.
            if (errors != null && errors.Count() > 0)
            {

                Console.WriteLine("Errors ({0}):", errors.Count());
                foreach (BatchError error in errors)
                    Console.WriteLine("Index: {0}, Key: {1}, Message: {2}", error.Index, error.ErrorKey, error.Message ?? "None");

                Console.WriteLine("");
            }
        }

        public static void Exception(Exception ex)
        {
            Console.WriteLine("Message: {0}", ex.Message);
        }

        public static void Divider()
        {
            Console.WriteLine("----------------------------------------------------------");
        }
    }
}
