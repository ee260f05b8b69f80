/*
 * Static helpers for calling the SOAP services. They cover paging arithmetic and checks, and
 * fetching credentials from an argument or, when it is null, from app settings. They also parse
 * strings into Guid, date, decimal and double values, throwing with a caller-given message, and
 * build Date and ContactDto objects. Finally they create the HTTPS basic-auth binding and a
 * service endpoint address from the "serviceurl" setting. No state is shared, so the methods can
 * be called in any order.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.ServiceModel;

namespace TestAPIApp
{
    /*
        This class contains a few methods that can be used to work with the SOAP API.
    */
    public class Common
    {
        /// <summary>
        /// Turns a zero-based index within one page into a one-based position in the whole list;
        /// for example, index 2 on page 3 with page size 10 gives 2 + 1 + 20 = 23.
        /// </summary>
        public static int GetListItemNr(int listIndex, int pageNr, int pageSize)
        {
            return listIndex + 1 + (pageNr - 1) * pageSize;
        }
        public static Paging GetPager(int pagenr, int pagesize)
        {
            return new Paging{PageNr = pagenr, PageSize = pagesize};
        }
        /// <summary>
        /// Page numbers start at 1, and page size must be between 1 and 100 inclusive.
        /// </summary>
        public static bool PagerIsValid(int pagenr, int pagesize)
        {
            if (pagenr < 1)
            {
                return false;
            }
            if (pagesize < 1 || pagesize > 100)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// When TotalPages is zero, no page number counts as too high; with 5 total pages, page 6
        /// is too high but page 5 is not.
        /// </summary>
        public static bool PageNrIsTooHigh(PagingInfo pagingInfo, int pagenr)
        {
            return
                pagingInfo.TotalPages > 0 &&
                pagingInfo.TotalPages < pagenr;
        }
        public static string GetUsername(string username)
        {
            string key = "username";
            // Only a null argument falls back to the setting; an empty or whitespace argument is
            // kept and rejected below, as is a missing or blank setting.
            if (username == null && ConfigurationManager.AppSettings[key] != null)
            {
                username = ConfigurationManager.AppSettings[key];
            }
            if (string.IsNullOrWhiteSpace(username))
            {
                throw new ArgumentException("Invalid username");
            }
            return username;
        }
        public static string GetPassword(string password)
        {
            string key = "password";
            if (password == null && ConfigurationManager.AppSettings[key] != null)
            {
                password = ConfigurationManager.AppSettings[key];
            }
            if (string.IsNullOrWhiteSpace(password))
            {
                throw new ArgumentException("Invalid password");
            }
            return password;
        }
        public static Guid GetDevtoken(string devtoken)
        {
            string key = "devtoken";
            // If both the argument and the setting are missing, null reaches GetValidGuid and
            // becomes an ArgumentNullException.
            if (devtoken == null && ConfigurationManager.AppSettings[key] != null)
            {
                devtoken = ConfigurationManager.AppSettings[key];
            }
            return GetValidGuid(devtoken, "Invalid devtoken");
        }
        public static Guid GetValidGuid(string value, string error)
        {
            Guid id = Guid.Empty;
            // ArgumentNullException(string) takes a parameter name, so the error text appears as
            // the parameter name, while ArgumentException uses it as the message.
            if (error == null)
            {
                error = "Invalid value";
            }
            if (value == null)
            {
                throw new ArgumentNullException(error);
            }
            if (! Guid.TryParse(value, out id))
            {
                throw new ArgumentException(error);
            }
            return id;
        }
        public static DateTime GetValidDate(string value, string error)
        {
            DateTime date = DateTime.MinValue;
            if (value == null)
            {
                throw new ArgumentNullException(error);
            }
            // The format needs hyphens and a four-digit year, with one- or two-digit day and month
            // in day-month-year order; slashes or year-first text fail.
            if (! DateTime.TryParseExact(value, "d-M-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                throw new ArgumentException(error);
            }
            return date;
        }
        public static decimal GetValidDecimal(string value, string error)
        {
            decimal val = 0m;
            if (string.IsNullOrWhiteSpace(value))
            {
                throw new ArgumentNullException(error);
            }
            // Parsing uses the current culture, so the accepted decimal and group separators
            // depend on the machine's settings; the same holds for GetValidDouble.
            if (!decimal.TryParse(value, out val))
            {
                throw new ArgumentException(error);
            }
            return val;
        }
        public static double GetValidDouble(string value, string error)
        {
            double val = 0;
            if (string.IsNullOrWhiteSpace(value))
            {
                throw new ArgumentNullException(error);
            }
            if (!double.TryParse(value, out val))
            {
                throw new ArgumentException(error);
            }
            return val;
        }
        public static Date GetDate(DateTime date)
        {
            // Only the calendar parts are copied, so the time of day is dropped.
            return new Date 
            {
                Year = date.Year,
                Month = date.Month,
                Day = date.Day,
            };
        }
        public static BasicHttpBinding GetBinding()
        {
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            // Transport mode needs an https address, and credentials are sent as HTTP Basic
            // authentication; both size limits are set to the same value, which buffered transfer
            // requires.
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            // Room for a page of 100 items, the largest page that a request may ask for.
            binding.MaxReceivedMessageSize = binding.MaxBufferSize = 4 * 1024 * 1024;
            return binding;
        }
        public static EndpointAddress GetEndpointAddress(string serviceName)
        {
            // Trailing slashes are trimmed, so a serviceurl with or without one gives exactly one
            // slash before the service name and ".svc".
            return new EndpointAddress(ConfigurationManager.AppSettings["serviceurl"].TrimEnd('/') + "/" + serviceName + ".svc");
        }
        public static ContactDto GetContact(string name, string email)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }
            if (string.IsNullOrWhiteSpace(email))
            {
                throw new ArgumentNullException("email");
            }
            // Name and email must both be non-blank, and the email only has to contain "@".
            if (!email.Contains("@"))
            {
                throw new ArgumentException("Contact email is not valid.");
            }
            return new ContactDto
            {
                Name = name,
                Email = email,
            };
        }
    }
}
