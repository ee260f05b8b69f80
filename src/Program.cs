/*
 * Exposes operations of three WCF services (organization, campaign and report) as console
 * commands. Main hands the command line to NConsoler, which runs the Action-marked static method
 * it selects. Each action resolves username, password and developer token through Common, checks
 * most of its input, and prints a heading. It then opens a fresh service client, sets user-name
 * credentials on it and sends one request carrying the token. Results print as tab-separated rows
 * or as an empty, page-too-high or not-created message, followed by the response's errors. Faults
 * and other exceptions are printed, not rethrown; the finally block closes the client, or aborts
 * it when its channel has faulted.
 */
#region

using System;
using System.Linq;
using System.ServiceModel;

#endregion

namespace TestAPIApp
{
    /// <summary>
    /// Has no fields, so no state passes from one command to the next. Each action builds, uses and
    /// disposes its own service client within a single call.
    /// </summary>
    internal class Program
    {
        /// <summary>
        /// NConsoler finds the Action-marked static methods of Program by reflection and fills
        /// their Required and Optional parameters from the remaining arguments. It invokes the
        /// chosen method, and the Optional attributes supply the values used when an argument is
        /// left out, such as null for credentials, 1 for pagenr and 10 for pagesize.
        /// </summary>
        private static void Main(string[] args)
        {
            NConsoler.Consolery.Run(typeof (Program), args);
        }

        #region Organization

        #region GetAgencyList (paged)

        /// <summary>
        /// Lists, one page at a time, the agencies the given user may see. Page 1 of 10 items is
        /// the default. The pager pair is checked before any heading is printed or any client is
        /// created, so a rejected pair ends the action with nothing sent.
        /// </summary>
        [NConsoler.Action("Get a list of agencies the user has access to")]
        public static void GetAgencyList(
            [NConsoler.Optional(null, "u", "usr", Description = "OBRELIA username")] string username,
            [NConsoler.Optional(null, "p", "pwd", Description = "OBRELIA password")] string password,
            [NConsoler.Optional(null, "t", "token", Description = "Developer token")] string devtoken,
            [NConsoler.Optional(1, Description = "Page number (Default is 1)")] int pagenr,
            [NConsoler.Optional(10, Description = "Page size (Default is 10)")] int pagesize)
        {
            // The raw arguments are null when the u, p or t options are left out. They are
            // replaced by what Common returns, so the heading below and the client credentials
            // both use the resolved username rather than the argument as typed.
            username = Common.GetUsername(username);
            password = Common.GetPassword(password);
            var devToken = Common.GetDevtoken(devtoken);

            // Runs before the client is constructed, so an invalid page number or size costs no
            // connection and prints only the pager message before the early return.
            if (!Common.PagerIsValid(pagenr, pagesize))
            {
                Display.InvalidPagerMessage();
                return;
            }

            // The heading appears only after validation has passed, so output from a rejected
            // command is just the validation message.
            Console.WriteLine("Get Agency List");
            Display.Divider();

            // Declared outside the try block so that finally can reach it. It stays null if the
            // constructor throws, which is why finally tests for null before calling Close or
            // Abort.
            OrganizationServiceClient org = null;

            try
            {
                // The parameterless constructor of a generated WCF client reads its endpoint from
                // configuration. Credentials have to be set before the first call, because a
                // client's credentials become read-only once its channel is opened.
                org = new OrganizationServiceClient();
                org.ClientCredentials.UserName.UserName = username;
                org.ClientCredentials.UserName.Password = password;

                // Paging carries the page and size the user asked for. The server answers with its
                // own PagingInfo, and the display and numbering code below read that rather than
                // the request values.
                var request = new GetAgencyListRequest
                                  {
                                      DevToken = devToken,
                                      Paging = Common.GetPager(pagenr, pagesize)
                                  };

                // A synchronous call. A SOAP fault or transport failure raised here skips straight
                // to the matching catch, so none of the printing below runs.
                var response = org.GetAgencyList(request);

                // Three outcomes: rows to show; no rows because Common.PageNrIsTooHigh judges
                // pagenr to lie past the pages in the server's PagingInfo; or no rows at all. The
                // middle test runs only when the list is empty.
                if (response.Agencies.Count() > 0)
                {
                    Console.WriteLine("Agency list for user {0}", username);
                    // Receives the number of rows on this page, counted from the returned array,
                    // together with the server's paging details.
                    Display.PagingInfo(response.Agencies.Count(), response.PagingInfo);
                    Display.Divider();

                    // Count() is LINQ over the returned array and is evaluated on each pass. Row
                    // numbers come from Common.GetListItemNr, fed with the index, the server's
                    // CurrentPage and the requested pagesize, in place of the plain i + 1 used by
                    // the unpaged campaign lookup.
                    for (var i = 0; i < response.Agencies.Count(); i++)
                    {
                        var agency = response.Agencies[i];
                        // One tab-separated row per agency: list number, id, name.
                        Console.WriteLine("{0}\t{1}\t{2}", Common.GetListItemNr(i, response.PagingInfo.CurrentPage, pagesize), agency.Id, agency.Name);
                    }
                    // The blank line closes the table before any error output.
                    Console.WriteLine("");
                }
                else if (Common.PageNrIsTooHigh(response.PagingInfo, pagenr))
                {
                    Display.PageNrIsTooHigh(response.PagingInfo, pagenr);
                }
                else
                {
                    // Reached when the page came back empty and the page number was not judged too
                    // high.
                    Console.WriteLine("No agencies found.");
                }

                // The response carries its own Errors collection, and that collection is shown
                // whichever branch above was taken.
                Display.Errors(response.Errors);
            }
            catch (FaultException<ServiceFaultDetail> faultEx)
            {
                // A typed SOAP fault carries a detail object. The general exception text is
                // printed first and then the detail's Errors. This catch must stay above catch
                // (Exception), because C# rejects a specific catch placed after a general one.
                Display.Exception(faultEx);
                Display.Errors(faultEx.Detail.Errors);
            }
            catch (Exception ex)
            {
                // Any other failure, such as a communication or timeout error, ends the action
                // with a printed message instead of terminating the program.
                Display.Exception(ex);
            }
            finally
            {
                // A faulted channel cannot be closed gracefully, because Close on it throws, so
                // Abort tears it down instead. A healthy client is closed normally. This block
                // also runs after the early returns inside try.
                if (org != null && org.State == CommunicationState.Faulted)
                    org.Abort();
                else if (org != null)
                    org.Close();
            }
        }

        #endregion

        #region GetClientListByAgencyId (paged)

        /// <summary>
        /// Lists one page of the clients of a single agency. agencyid is the only required argument
        /// and is a string; it has to become a Guid before it can go into the request.
        /// </summary>
        [NConsoler.Action("Get a list of clients the user has access to by agency id")]
        public static void GetClientListByAgencyId(
            [NConsoler.Required(Description = "Agency id")] string agencyid,
            [NConsoler.Optional(null, "u", "usr", Description = "OBRELIA username")] string username,
            [NConsoler.Optional(null, "p", "pwd", Description = "OBRELIA password")] string password,
            [NConsoler.Optional(null, "t", "token", Description = "Developer token")] string devtoken,
            [NConsoler.Optional(1, Description = "Page number (Default is 1)")] int pagenr,
            [NConsoler.Optional(10, Description = "Page size (Default is 10)")] int pagesize)
        {
            // Same credential resolution as the other actions, done before the id is parsed.
            username = Common.GetUsername(username);
            password = Common.GetPassword(password);
            var devToken = Common.GetDevtoken(devtoken);
            // Parsed before the pager check and before any heading. The message text is handed to
            // Common.GetValidGuid for the failing case, and only the returned Guid goes into the
            // request.
            var agencyId = Common.GetValidGuid(agencyid, "Invalid agency id");
            
            if (!Common.PagerIsValid(pagenr, pagesize))
            {
                Display.InvalidPagerMessage();
                return;
            }

            // Printed only once both the id and the pager have been dealt with.
            Console.WriteLine("Get Client List By Agency Id");
            Display.Divider();

            OrganizationServiceClient org = null;

            try
            {
                // A new client per action; nothing is shared with any other command.
                org = new OrganizationServiceClient();
                org.ClientCredentials.UserName.UserName = username;
                org.ClientCredentials.UserName.Password = password;

                // The agency id is the only addition to the token and pager that every paged
                // request carries.
                var request = new GetClientListByAgencyIdRequest
                                  {
                                      DevToken = devToken,
                                      Paging = Common.GetPager(pagenr, pagesize),
                                      AgencyId = agencyId
                                  };

                // The result is read from the response's Clients array, together with its
                // PagingInfo and Errors.
                var response = org.GetClientListByAgencyId(request);

                if (response.Clients.Count() > 0)
                {
                    // The agency name is taken from the first client. This depends on the Count()
                    // > 0 test above, because index 0 exists only inside this branch.
                    Console.WriteLine("Client list for agency {0}", response.Clients[0].AgencyName);
                    Display.PagingInfo(response.Clients.Count(), response.PagingInfo);
                    Display.Divider();
                    
                    for (var i = 0; i < response.Clients.Count(); i++)
                    {
                        var client = response.Clients[i];
                        // Placeholders 2 and 3 appear in reverse order, so Code comes before Name.
                        // A client with code ABC and name Shop prints as "ABC - Shop" after the
                        // list number and the id.
                        Console.WriteLine("{0}\t{1}\t{3} - {2}", Common.GetListItemNr(i, response.PagingInfo.CurrentPage, pagesize), client.Id, client.Name, client.Code);
                    }
                    Console.WriteLine("");
                }
                else if (Common.PageNrIsTooHigh(response.PagingInfo, pagenr))
                {
                    Display.PageNrIsTooHigh(response.PagingInfo, pagenr);
                }
                else
                {
                    // Reached for an existing page with no clients, as opposed to a page number
                    // beyond the last page.
                    Console.WriteLine("No clients for this agency found.");
                }

                // Printed after any of the three branches, so errors the server returned alongside
                // data are not lost.
                Display.Errors(response.Errors);
            }
            catch (FaultException<ServiceFaultDetail> faultEx)
            {
                // The fault detail's Errors are printed in the same way as the Errors of a normal
                // response.
                Display.Exception(faultEx);
                Display.Errors(faultEx.Detail.Errors);
            }
            catch (Exception ex)
            {
                Display.Exception(ex);
            }
            finally
            {
                // Whether the service call succeeded or not, the client reaches exactly one of
                // Abort or Close here.
                if (org != null && org.State == CommunicationState.Faulted)
                    org.Abort();
                else if (org != null)
                    org.Close();
            }
        }

        #endregion

        #region GetPublisherList (paged)

        /// <summary>
        /// Lists publishers, optionally narrowed by name. nameFilter is the first optional argument
        /// and has no alias. When it is absent, the request goes out without any Filter.
        /// </summary>
        [NConsoler.Action("Get publisher list")]
        public static void GetPublisherList(
            [NConsoler.Optional(null, Description = "Publisher name to filter on")] string nameFilter,
            [NConsoler.Optional(null, "u", "usr", Description = "OBRELIA username")] string username,
            [NConsoler.Optional(null, "p", "pwd", Description = "OBRELIA password")] string password,
            [NConsoler.Optional(null, "t", "token", Description = "Developer token")] string devtoken,
            [NConsoler.Optional(1, Description = "Page number (Default is 1)")] int pagenr,
            [NConsoler.Optional(10, Description = "Page size (Default is 10)")] int pagesize)
        {
            // Credentials are resolved first; nameFilter itself needs no parsing.
            username = Common.GetUsername(username);
            password = Common.GetPassword(password);
            var devToken = Common.GetDevtoken(devtoken);

            // The same pager rule as the other list actions, applied before the heading.
            if (!Common.PagerIsValid(pagenr, pagesize))
            {
                Display.InvalidPagerMessage();
                return;
            }

            Console.WriteLine("Get Publisher List");
            Display.Divider();

            OrganizationServiceClient org = null;

            try
            {
                // Created inside try so that a failing constructor is reported by the catch blocks
                // below.
                org = new OrganizationServiceClient();
                org.ClientCredentials.UserName.UserName = username;
                org.ClientCredentials.UserName.Password = password;

                // Built without a filter first; the filter is attached only in the branch below.
                var request = new GetPublisherListRequest
                                  {
                                      DevToken = devToken,
                                      Paging = Common.GetPager(pagenr, pagesize)
                                  };

                // A null, empty or all-whitespace nameFilter leaves request.Filter unset. Any
                // other text becomes a Contains search on the Name field, so nameFilter news asks
                // for publishers whose name contains news.
                if (!string.IsNullOrWhiteSpace(nameFilter))
                {
                    var search = new SearchCriteria
                                     {
                                         Field = SearchCriteriaField.Name,
                                         Contains = nameFilter
                                     };

                    // FilterCriteria wraps the single search criterion; Search is the only member
                    // set here.
                    var filter = new FilterCriteria
                                     {
                                         Search = search
                                     };

                    // Assigned only in this branch, so an unfiltered request carries whatever
                    // Filter value the request type starts with.
                    request.Filter = filter;
                }

                // The request carries the filter, if one was set, together with the pager and the
                // token.
                var response = org.GetPublisherList(request);

                // Empty results are split the same way as in the other paged lists: page too high,
                // or nothing found. With a name filter, nothing found also covers a filter that
                // matched no publisher.
                if (response.Publishers.Count() > 0)
                {
                    Console.WriteLine("Publisher list");
                    Display.PagingInfo(response.Publishers.Count(), response.PagingInfo);
                    Display.Divider();
                    
                    for (var i = 0; i < response.Publishers.Count(); i++)
                    {
                        var pub = response.Publishers[i];
                        // Tab-separated list number, id and name, numbered through
                        // Common.GetListItemNr from the server's CurrentPage.
                        Console.WriteLine("{0}\t{1}\t{2}", Common.GetListItemNr(i, response.PagingInfo.CurrentPage, pagesize), pub.Id, pub.Name);
                    }
                    Console.WriteLine("");
                }
                else if (Common.PageNrIsTooHigh(response.PagingInfo, pagenr))
                {
                    Display.PageNrIsTooHigh(response.PagingInfo, pagenr);
                }
                else
                {
                    // Printed for an in-range page with no publishers, including when a filter
                    // matched none.
                    Console.WriteLine("No publishers found.");
                }

                Display.Errors(response.Errors);
            }
            catch (FaultException<ServiceFaultDetail> faultEx)
            {
                Display.Exception(faultEx);
                Display.Errors(faultEx.Detail.Errors);
            }
            catch (Exception ex)
            {
                Display.Exception(ex);
            }
            finally
            {
                if (org != null && org.State == CommunicationState.Faulted)
                    org.Abort();
                else if (org != null)
                    org.Close();
            }
        }

        #endregion

        #region GetSiteListByPublisherId (paged)

        /// <summary>
        /// Lists one page of a publisher's sites. publisherid is parsed to a Guid before the pager
        /// check, in the same order as the agency-based client list.
        /// </summary>
        [NConsoler.Action("Get a list of sites by publisher id")]
        public static void GetSiteListByPublisherId(
            [NConsoler.Required(Description = "Publisher id")] string publisherid,
            [NConsoler.Optional(null, "u", "usr", Description = "OBRELIA username")] string username,
            [NConsoler.Optional(null, "p", "pwd", Description = "OBRELIA password")] string password,
            [NConsoler.Optional(null, "t", "token", Description = "Developer token")] string devtoken,
            [NConsoler.Optional(1, Description = "Page number (Default is 1)")] int pagenr,
            [NConsoler.Optional(10, Description = "Page size (Default is 10)")] int pagesize)
        {
            username = Common.GetUsername(username);
            password = Common.GetPassword(password);
            var devToken = Common.GetDevtoken(devtoken);
            // The failure message names the publisher id, so the user can tell which argument was
            // rejected.
            var publisherId = Common.GetValidGuid(publisherid, "Invalid publisher id");
            
            if (!Common.PagerIsValid(pagenr, pagesize))
            {
                Display.InvalidPagerMessage();
                return;
            }

            // Heading for the site list, printed after validation.
            Console.WriteLine("Get Site List By Publisher Id");
            Display.Divider();

            OrganizationServiceClient org = null;

            try
            {
                // The organization service client serves agencies, clients, publishers and sites
                // alike; only the request type differs.
                org = new OrganizationServiceClient();
                org.ClientCredentials.UserName.UserName = username;
                org.ClientCredentials.UserName.Password = password;

                // The publisher id is added to the token and the pager.
                var request = new GetSiteListByPublisherIdRequest
                                  {
                                      DevToken = devToken,
                                      Paging = Common.GetPager(pagenr, pagesize),
                                      PublisherId = publisherId
                                  };

                // The response is read through its Sites array, its PagingInfo and its Errors.
                var response = org.GetSiteListByPublisherId(request);

                if (response.Sites.Count() > 0)
                {
                    // The publisher name is read from the first site, which exists only inside
                    // this non-empty branch.
                    Console.WriteLine("Site list for publisher {0}", response.Sites[0].PublisherName);
                    Display.PagingInfo(response.Sites.Count(), response.PagingInfo);
                    Display.Divider();
                    
                    for (var i = 0; i < response.Sites.Count(); i++)
                    {
                        var site = response.Sites[i];
                        // Tab-separated list number, id and name for each site on the page.
                        Console.WriteLine("{0}\t{1}\t{2}", Common.GetListItemNr(i, response.PagingInfo.CurrentPage, pagesize), site.Id, site.Name);
                    }
                    Console.WriteLine("");
                }
                else if (Common.PageNrIsTooHigh(response.PagingInfo, pagenr))
                {
                    Display.PageNrIsTooHigh(response.PagingInfo, pagenr);
                }
                else
                {
                    // Reached for a valid page that holds no sites for this publisher.
                    Console.WriteLine("No sites for this publisher found.");
                }

                // Errors are shown whichever of the three branches ran.
                Display.Errors(response.Errors);
            }
            catch (FaultException<ServiceFaultDetail> faultEx)
            {
                Display.Exception(faultEx);
                Display.Errors(faultEx.Detail.Errors);
            }
            catch (Exception ex)
            {
                Display.Exception(ex);
            }
            finally
            {
                if (org != null && org.State == CommunicationState.Faulted)
                    org.Abort();
                else if (org != null)
                    org.Close();
            }
        }

        #endregion

        #region CreateSite

        /// <summary>
        /// Creates a single site under a publisher. The service takes a batch, so the site is sent
        /// as a one-element array. Name and publisher id are both required positional arguments,
        /// and no paging applies.
        /// </summary>
        [NConsoler.Action("Create site")]
        public static void CreateSite(
            [NConsoler.Required(Description = "Site name")] string name,
            [NConsoler.Required(Description = "Publisher id")] string publisherId,
            [NConsoler.Optional(null, "u", "usr", Description = "OBRELIA username")] string username,
            [NConsoler.Optional(null, "p", "pwd", Description = "OBRELIA password")] string password,
            [NConsoler.Optional(null, "t", "token", Description = "Developer token")] string devtoken)
        {
            username = Common.GetUsername(username);
            password = Common.GetPassword(password);
            var devToken = Common.GetDevtoken(devtoken);
            // The parsed Guid is named pubId because publisherId is already the raw string
            // parameter.
            var pubId = Common.GetValidGuid(publisherId, "Invalid publisher id");

            // Printed after the id has been parsed, before any connection is made.
            Console.WriteLine("Create Site");
            Display.Divider();

            OrganizationServiceClient org = null;

            try
            {
                // The same organization client type as the list actions, with the same credentials
                // set before the call.
                org = new OrganizationServiceClient();
                org.ClientCredentials.UserName.UserName = username;
                org.ClientCredentials.UserName.Password = password;

                // The publisher id appears both on the request and on each SiteDto. Both receive
                // the same parsed Guid, so the two values cannot differ.
                var request = new CreateSitesRequest
                                  {
                                      DevToken = devToken,
                                      PublisherId = pubId,
                                      Sites = new[]
                                                  {
                                                      new SiteDto
                                                          {
                                                              // The name is passed exactly as typed, with no
                                                              // checks in this method.
                                                              Name = name,
                                                              PublisherId = pubId
                                                          }
                                                  }
                                  };

                // Creation results arrive as SiteIds together with Errors and BatchErrors.
                var response = org.CreateSites(request);

                // Success is judged by the first returned id. A null SiteIds array, or Guid.Empty
                // in slot 0, counts as nothing created, and the errors printed below are then the
                // only detail shown.
                if (response.SiteIds != null && response.SiteIds[0] != Guid.Empty)
                {
                    Console.WriteLine("Site created");
                    Display.Divider();
                    
                    // Pairs each returned id with the request's site at the same index, which
                    // assumes the server returns ids in request order. With one site, that is
                    // index 0 only.
                    for (var i = 0; i < response.SiteIds.Count(); i++)
                    {
                        Console.WriteLine("{0}\t{1}", response.SiteIds[i], request.Sites[i].Name);
                    }
                    Console.WriteLine("");
                }
                else
                {
                    // Covers both a null id array and an empty first id.
                    Console.WriteLine("No sites created.");
                }

                // Request-level Errors and per-item BatchErrors are reported separately by the
                // create service, and both are printed.
                Display.Errors(response.Errors);
                Display.BatchErrors(response.BatchErrors);
            }
            catch (FaultException<ServiceFaultDetail> faultEx)
            {
                // A plain service fault is shown with Display.Errors.
                Display.Exception(faultEx);
                Display.Errors(faultEx.Detail.Errors);
            }
            catch (FaultException<ServiceFaultBatchDetail> faultEx)
            {
                // A batch fault carries per-item errors and is shown with Display.BatchErrors. The
                // two FaultException<T> types are unrelated, so their order between themselves
                // does not matter, but both must come before catch (Exception).
                Display.Exception(faultEx);
                Display.BatchErrors(faultEx.Detail.Errors);
            }
            catch (Exception ex)
            {
                // Any remaining exception, including one raised while building the request, is
                // printed here.
                Display.Exception(ex);
            }
            finally
            {
                // The same close-or-abort rule as in every other action.
                if (org != null && org.State == CommunicationState.Faulted)
                    org.Abort();
                else if (org != null)
                    org.Close();
            }
        }

        #endregion

        #endregion

        #region Campaign

        #region GetCampaignListByClientId (paged)

        /// <summary>
        /// Lists one page of a client's campaigns from the campaign service. clientId is the raw
        /// string and clientIdGuid its parsed form.
        /// </summary>
        [NConsoler.Action("Get a list of campaigns by client id")]
        public static void GetCampaignListByClientId(
            [NConsoler.Required(Description = "Client id")] string clientId,
            [NConsoler.Optional(null, "u", "usr", Description = "OBRELIA username")] string username,
            [NConsoler.Optional(null, "p", "pwd", Description = "OBRELIA password")] string password,
            [NConsoler.Optional(null, "t", "token", Description = "Developer token")] string devtoken,
            [NConsoler.Optional(1, Description = "Page number (Default is 1)")] int pagenr,
            [NConsoler.Optional(10, Description = "Page size (Default is 10)")] int pagesize)
        {
            username = Common.GetUsername(username);
            password = Common.GetPassword(password);
            var devToken = Common.GetDevtoken(devtoken);
            // Parsed before the pager check, like the other id-based lists.
            var clientIdGuid = Common.GetValidGuid(clientId, "Invalid client id");

            if (!Common.PagerIsValid(pagenr, pagesize))
            {
                Display.InvalidPagerMessage();
                return;
            }

            // Heading for the campaign list, printed after both checks.
            Console.WriteLine("Get Campaign List By Client Id");
            Display.Divider();

            // A campaign service client, not the organization client used above. It needs the same
            // credentials and the same close-or-abort handling.
            CampaignServiceClient camp = null;
            
            try
            {
                camp = new CampaignServiceClient();
                camp.ClientCredentials.UserName.UserName = username;
                camp.ClientCredentials.UserName.Password = password;

                // Client id, pager and token make up the whole request.
                var request = new GetCampaignListByClientIdRequest
                                  {
                                      DevToken = devToken,
                                      Paging = Common.GetPager(pagenr, pagesize),
                                      ClientId = clientIdGuid
                                  };

                // The response is read through its Campaigns array, its PagingInfo and its Errors.
                var response = camp.GetCampaignListByClientId(request);

                if (response.Campaigns.Count() > 0)
                {
                    // The client name comes from the first campaign, which is present only in this
                    // branch.
                    Console.WriteLine("Campaign list for client {0}", response.Campaigns[0].ClientName);
                    Display.PagingInfo(response.Campaigns.Count(), response.PagingInfo);
                    Display.Divider();
                    
                    for (var i = 0; i < response.Campaigns.Count(); i++)
                    {
                        var campaign = response.Campaigns[i];
                        // {4}{3} prints the client code directly followed by the campaign code,
                        // then " - " and the name. ClientCode AC, Code 001 and Name Spring print
                        // as "AC001 - Spring".
                        Console.WriteLine("{0}\t{1}\t{4}{3} - {2}", Common.GetListItemNr(i, response.PagingInfo.CurrentPage, pagesize), campaign.Id, campaign.Name, campaign.Code, campaign.ClientCode);
                    }
                    Console.WriteLine("");
                }
                else if (Common.PageNrIsTooHigh(response.PagingInfo, pagenr))
                {
                    Display.PageNrIsTooHigh(response.PagingInfo, pagenr);
                }
                else
                {
                    // Reached for a page in range that holds no campaigns.
                    Console.WriteLine("No campaigns for this client.");
                }

                // Errors are shown after any branch.
                Display.Errors(response.Errors);
            }
            catch (FaultException<ServiceFaultDetail> faultEx)
            {
                Display.Exception(faultEx);
                Display.Errors(faultEx.Detail.Errors);
            }
            catch (Exception ex)
            {
                Display.Exception(ex);
            }
            finally
            {
                // The campaign client is released the same way the organization client is.
                if (camp != null && camp.State == CommunicationState.Faulted)
                    camp.Abort();
                else if (camp != null)
                    camp.Close();
            }
        }

        #endregion

        #region GetCampaignsByIds

        /// <summary>
        /// Fetches specific campaigns by id, with no paging. NConsoler hands the ids over as a
        /// string array, and the help text describes them as separated by '+'.
        /// </summary>
        [NConsoler.Action("Get campaigns by ids")]
        public static void GetCampaignsByIds(
            [NConsoler.Required(Description = "List of campaign id's separated by '+'")] string[] campaignIds,
            [NConsoler.Optional(null, "u", "usr", Description = "OBRELIA username")] string username,
            [NConsoler.Optional(null, "p", "pwd", Description = "OBRELIA password")] string password,
            [NConsoler.Optional(null, "t", "token", Description = "Developer token")] string devtoken)
        {
            // Credentials are resolved before any id is examined.
            username = Common.GetUsername(username);
            password = Common.GetPassword(password);
            var devToken = Common.GetDevtoken(devtoken);

            // Set by the conversion lambda below. A captured local is used because
            // Array.ConvertAll has to return a value for every element and has no way to report
            // failure.
            var allCampaignIdsAreValid = true;

            // Every element is converted, even after a failure. Guid.TryParse leaves g as
            // Guid.Empty for a bad element, so the input abc plus one valid id gives Guid.Empty
            // plus that Guid, with the flag set to false.
            var campIds = Array.ConvertAll(campaignIds, id =>
                                                     {
                                                         var g = Guid.Empty;

                                                         if (!Guid.TryParse(id, out g))
                                                             allCampaignIdsAreValid = false;

                                                         return g;
                                                     });

            // A single invalid id stops the action before a client is opened, so a request
            // containing Guid.Empty is never sent.
            if (!allCampaignIdsAreValid)
            {
                Console.WriteLine("One or more campaign ids are invalid.");
                return;
            }

            // Printed only once all ids have parsed.
            Console.WriteLine("Get Campaigns By Ids");
            Display.Divider();

            CampaignServiceClient camp = null;

            try
            {
                // No paging is applied here, so the service answers with whatever campaigns it
                // returns for the given ids.
                camp = new CampaignServiceClient();
                camp.ClientCredentials.UserName.UserName = username;
                camp.ClientCredentials.UserName.Password = password;

                // The parsed Guid array is sent in the order the ids were given.
                var request = new GetCampaignsByIdsRequest
                                  {
                                      DevToken = devToken,
                                      CampaignIds = campIds
                                  };

                // The same service operation that UpdateCampaign uses to read a campaign before
                // changing it.
                var response = camp.GetCampaignsByIds(request);

                // An empty result has a single message, because without paging there is no
                // page-too-high case to tell apart.
                if (response.Campaigns.Count() > 0)
                {
                    Console.WriteLine("Campaigns");
                    Display.Divider();
                    
                    for (var i = 0; i < response.Campaigns.Count(); i++)
                    {
                        var campaign = response.Campaigns[i];
                        // Rows are numbered i + 1 from the array index alone. The code and name
                        // layout matches the paged campaign list.
                        Console.WriteLine("{0}\t{1}\t{4}{3} - {2}", i + 1, campaign.Id, campaign.Name, campaign.Code, campaign.ClientCode);
                    }
                    Console.WriteLine("");
                }
                else
                {
                    // Printed when none of the requested ids came back.
                    Console.WriteLine("No campaigns.");
                }

                // Errors are shown whether or not any campaigns came back.
                Display.Errors(response.Errors);
            }
            catch (FaultException<ServiceFaultDetail> faultEx)
            {
                Display.Exception(faultEx);
                Display.Errors(faultEx.Detail.Errors);
            }
            catch (Exception ex)
            {
                // Printed in place of a crash, as in the other actions.
                Display.Exception(ex);
            }
            finally
            {
                // The client opened above is closed, or aborted if its channel faulted.
                if (camp != null && camp.State == CommunicationState.Faulted)
                    camp.Abort();
                else if (camp != null)
                    camp.Close();
            }
        }

        #endregion

        #region CreateCampaign

        /// <summary>
        /// Creates one campaign for a client. Name, client id, product and both dates are required.
        /// Optional text fields are copied only when given, every flag defaults to false, and both
        /// budgets default to the string "0", which goes through the same decimal parsing as a
        /// value the user supplies.
        /// </summary>
        [NConsoler.Action("Create campaign")]
        public static void CreateCampaign(
            [NConsoler.Required(Description = "Campaign name")] string name,
            [NConsoler.Required(Description = "Client id")] string clientId,
            [NConsoler.Required(Description = "Product name")] string productName,
            [NConsoler.Required(Description = "Start date (DD-MM-YYYY)")] string startDate,
            [NConsoler.Required(Description = "End date (DD-MM-YYYY)")] string endDate,
            [NConsoler.Optional(null, "u", "usr", Description = "OBRELIA username")] string username,
            [NConsoler.Optional(null, "p", "pwd", Description = "OBRELIA password")] string password,
            [NConsoler.Optional(null, "t", "token", Description = "Developer token")] string devtoken,
            [NConsoler.Optional(null, Description = "Description")] string description,
            [NConsoler.Optional(null, Description = "Objective description")] string objectiveDescription,
            [NConsoler.Optional(null, Description = "Objective summary")] string objectiveSummary,
            [NConsoler.Optional(null, Description = "Objective 1")] string objective1,
            [NConsoler.Optional(null, Description = "Objective 2")] string objective2,
            [NConsoler.Optional(null, Description = "Objective 3")] string objective3,
            [NConsoler.Optional(null, Description = "Contact name")] string contactName,
            [NConsoler.Optional(null, Description = "Contact email")] string contactEmail,
            [NConsoler.Optional("0", Description = "Online media budget")] string onlineMediaBudget,
            [NConsoler.Optional("0", Description = "Total media budget")] string totalMediaBudget,
            [NConsoler.Optional(false, Description = "Share acqusitions with publishers?")] bool shareAcq,
            [NConsoler.Optional(false, Description = "Share cost with publishers?")] bool shareCost,
            [NConsoler.Optional(false, Description = "Supplementary reports on operating system?")] bool reportOperatingSystem,
            [NConsoler.Optional(false, Description = "Supplementary reports on browser?")] bool reportBrowser,
            [NConsoler.Optional(false, Description = "Supplementary reports on day part?")] bool reportDayPart,
            [NConsoler.Optional(false, Description = "Supplementary reports on geo location?")] bool reportGeoLocation,
            [NConsoler.Optional(false, Description = "Other media, magazine?")] bool otherMediaMagazine,
            [NConsoler.Optional(false, Description = "Other media, outdoor?")] bool otherMediaOutdoor,
            [NConsoler.Optional(false, Description = "Other media, press?")] bool otherMediaPress,
            [NConsoler.Optional(false, Description = "Other media, radio?")] bool otherMediaRadio,
            [NConsoler.Optional(false, Description = "Other media, TV?")] bool otherMediaTV,
            [NConsoler.Optional(false, Description = "Demographic, male?")] bool demographicMale,
            [NConsoler.Optional(false, Description = "Demographic, female?")] bool demographicFemale,
            [NConsoler.Optional(false, Description = "Demographic, age 2 to 11?")] bool demographicFrom2To11,
            [NConsoler.Optional(false, Description = "Demographic, age 12 to 17?")] bool demographicFrom12To17,
            [NConsoler.Optional(false, Description = "Demographic, age 18 to 24?")] bool demographicFrom18To24,
            [NConsoler.Optional(false, Description = "Demographic, age 25 to 34?")] bool demographicFrom25To34,
            [NConsoler.Optional(false, Description = "Demographic, age 35 to 54?")] bool demographicFrom35To54,
            [NConsoler.Optional(false, Description = "Demographic, age from 55?")] bool demographicFrom55
            )
        {
            // Credentials are resolved first, then the client id and both dates are parsed before
            // the heading or any connection.
            username = Common.GetUsername(username);
            password = Common.GetPassword(password);
            var devToken = Common.GetDevtoken(devtoken);
            var clientIdGuid = Common.GetValidGuid(clientId, "Invalid client id");
            // Dates are given in the DD-MM-YYYY form stated in the help text. Here they become
            // DateTime values, and Common.GetDate turns them later into whatever the DTO's
            // StartDate and EndDate take.
            var validStartDate = Common.GetValidDate(startDate, "Invalid start date");
            var validEndDate = Common.GetValidDate(endDate, "Invalid end date");

            // Printed only after the id and both dates have been handled.
            Console.WriteLine("Create Campaign");
            Display.Divider();

            CampaignServiceClient camp = null;

            try
            {
                // Campaign service client with user-name credentials, set before the first call.
                camp = new CampaignServiceClient();
                camp.ClientCredentials.UserName.UserName = username;
                camp.ClientCredentials.UserName.Password = password;

                // ClientId is set on the request only; the CampaignDto built below carries no
                // client id of its own.
                var request = new CreateCampaignsRequest
                                  {
                                      DevToken = devToken,
                                      ClientId = clientIdGuid
                                  };

                // Only the required values go in here. Everything optional is added in the steps
                // below.
                var campaign = new CampaignDto
                                   {
                                       Name = name,
                                       Product = productName,
                                       StartDate = Common.GetDate(validStartDate),
                                       EndDate = Common.GetDate(validEndDate)
                                   };

                // Each optional text field is assigned only when supplied, so an omitted one keeps
                // whatever value the new DTO starts with rather than being set explicitly.
                if (description != null)
                {
                    campaign.Description = description;
                }

                if (objectiveDescription != null)
                {
                    campaign.ObjectiveDescription = objectiveDescription;
                }

                if (objectiveSummary != null)
                {
                    campaign.ObjectiveSummary = objectiveSummary;
                }

                if (objective1 != null)
                {
                    campaign.Objective1 = objective1;
                }

                if (objective2 != null)
                {
                    campaign.Objective2 = objective2;
                }

                if (objective3 != null)
                {
                    campaign.Objective3 = objective3;
                }

                // The flags are plain bools with a default of false, so they are always assigned,
                // with no null test.
                campaign.ShareAcqWithPublishers = shareAcq;
                campaign.ShareCostWithPublishers = shareCost;
                
                // All three nested groups are always created. The service therefore receives an
                // explicit false for every omitted flag, rather than a missing group.
                campaign.SupplementaryReports = new CampaignReportsDto
                                                    {
                                                        OperatingSystem = reportOperatingSystem,
                                                        Browser = reportBrowser,
                                                        DayPart = reportDayPart,
                                                        GeoLocation = reportGeoLocation
                                                    };

                // Five media flags, each false unless given.
                campaign.OtherMedia = new CampaignOtherMediaDto
                                          {
                                              Magazine = otherMediaMagazine,
                                              Outdoor = otherMediaOutdoor,
                                              Press = otherMediaPress,
                                              Radio = otherMediaRadio,
                                              TV = otherMediaTV
                                          };

                // Eight audience flags, each false unless given. Any combination can be set
                // together.
                campaign.Demographic = new CampaignDemographicDto
                                           {
                                               Male = demographicMale,
                                               Female = demographicFemale,
                                               From2To11 = demographicFrom2To11,
                                               From12To17 = demographicFrom12To17,
                                               From18To24 = demographicFrom18To24,
                                               From25To34 = demographicFrom25To34,
                                               From35To54 = demographicFrom35To54,
                                               From55 = demographicFrom55
                                           };

                // A contact is attached only when both the name and the email are given. Supplying
                // only one of the two leaves AgencyContact unset.
                if (contactName != null && contactEmail != null)
                {
                    campaign.AgencyContact = Common.GetContact(contactName, contactEmail);
                }

                // Unlike the dates, the budgets are parsed inside try, after the client has been
                // created. With no budget options given, the default "0" strings still pass
                // through Common.GetValidDecimal.
                campaign.Budget = new CampaignBudgetDto
                                      {
                                          TotalMediaBudget = Common.GetValidDecimal(totalMediaBudget, "Invalid total media budget value"),
                                          OnlineMediaBudget = Common.GetValidDecimal(onlineMediaBudget, "Invalid online media budget value")
                                      };

                // The service takes a batch, so the single campaign is wrapped in a one-element
                // array.
                request.Campaigns = new[] { campaign };

                // The response is read through CampaignIds, Errors and BatchErrors.
                var response = camp.CreateCampaigns(request);

                // The same success test as CreateSite: a null id array or Guid.Empty in slot 0
                // counts as nothing created.
                if (response.CampaignIds != null && response.CampaignIds[0] != Guid.Empty)
                {
                    Console.WriteLine("Campaign created");
                    Display.Divider();

                    for (var i = 0; i < response.CampaignIds.Count(); i++)
                    {
                        // Each id is paired with the request's campaign name at the same index,
                        // which holds only index 0 here.
                        Console.WriteLine("{0}\t{1}", response.CampaignIds[i], request.Campaigns[i].Name);
                    }
                    Console.WriteLine("");
                }
                else
                {
                    // Reached when no usable id came back. The error lists below follow.
                    Console.WriteLine("No campaigns created.");
                }

                Display.Errors(response.Errors);
                // Per-item batch errors are printed after the request-level errors.
                Display.BatchErrors(response.BatchErrors);
            }
            catch (FaultException<ServiceFaultDetail> faultEx)
            {
                Display.Exception(faultEx);
                // A plain fault is shown with its detail's Errors.
                Display.Errors(faultEx.Detail.Errors);
            }
            catch (FaultException<ServiceFaultBatchDetail> faultEx)
            {
                Display.Exception(faultEx);
                // A batch fault is shown with its per-item errors. Its order relative to the other
                // typed catch does not matter, since the two types are unrelated.
                Display.BatchErrors(faultEx.Detail.Errors);
            }
            catch (Exception ex)
            {
                Display.Exception(ex);
            }
            finally
            {
                // The campaign client is released whichever path the action took.
                if (camp != null && camp.State == CommunicationState.Faulted)
                    camp.Abort();
                else if (camp != null)
                    camp.Close();
            }
        }

        #endregion

        #region UpdateCampaign

        /// <summary>
        /// Changes an existing campaign. Every option, flags included, is a string that defaults to
        /// null, so that "left out" can be told apart from false. Only the options actually given
        /// alter the campaign.
        /// </summary>
        [NConsoler.Action("Update campaign")]
        public static void UpdateCampaign([NConsoler.Required] string campaignId,
                                          [NConsoler.Optional(null, "u", "usr", Description = "OBRELIA username")] string username,
                                          [NConsoler.Optional(null, "p", "pwd", Description = "OBRELIA password")] string password,
                                          [NConsoler.Optional(null, "t", "token", Description = "Developer token")] string
                                              devtoken,
                                          [NConsoler.Optional(null, Description = "Campaign name")] string name,
                                          [NConsoler.Optional(null, Description = "Product name")] string productName,
                                          [NConsoler.Optional(null, Description = "Start date (DD-MM-YYYY)")] string startDate,
                                          [NConsoler.Optional(null, Description = "End date (DD-MM-YYYY)")] string endDate,
                                          [NConsoler.Optional(null, Description = "Description")] string description,
                                          [NConsoler.Optional(null, Description = "Objective description")] string objectiveDescription,
                                          [NConsoler.Optional(null, Description = "Objective summary")] string objectiveSummary,
                                          [NConsoler.Optional(null, Description = "Objective 1")] string objective1,
                                          [NConsoler.Optional(null, Description = "Objective 2")] string objective2,
                                          [NConsoler.Optional(null, Description = "Objective 3")] string objective3,
                                          [NConsoler.Optional(null, Description = "Contact name")] string contactName,
                                          [NConsoler.Optional(null, Description = "Contact email")] string contactEmail,
                                          [NConsoler.Optional(null, Description = "Online media budget")] string onlineMediaBudget,
                                          [NConsoler.Optional(null, Description = "Total media budget")] string totalMediaBudget,
                                          [NConsoler.Optional(null, Description = "Share acqusitions with publishers?")] string shareAcq,
                                          [NConsoler.Optional(null, Description = "Share cost with publishers?")] string shareCost,
                                          [NConsoler.Optional(null, Description = "Supplementary reports on operating system?")] string reportOperatingSystem,
                                          [NConsoler.Optional(null, Description = "Supplementary reports on browser?")] string reportBrowser,
                                          [NConsoler.Optional(null, Description = "Supplementary reports on day part?")] string reportDayPart,
                                          [NConsoler.Optional(null, Description = "Supplementary reports on geo location?")] string reportGeoLocation,
                                          [NConsoler.Optional(null, Description = "Other media, magazine?")] string otherMediaMagazine,
                                          [NConsoler.Optional(null, Description = "Other media, outdoor?")] string otherMediaOutdoor,
                                          [NConsoler.Optional(null, Description = "Other media, press?")] string otherMediaPress,
                                          [NConsoler.Optional(null, Description = "Other media, radio?")] string otherMediaRadio,
                                          [NConsoler.Optional(null, Description = "Other media, TV?")] string otherMediaTV,
                                          [NConsoler.Optional(null, Description = "Demographic, male?")] string demographicMale,
                                          [NConsoler.Optional(null, Description = "Demographic, female?")] string demographicFemale,
                                          [NConsoler.Optional(null, Description = "Demographic, age 2 to 11?")] string demographicFrom2To11,
                                          [NConsoler.Optional(null, Description = "Demographic, age 12 to 17?")] string demographicFrom12To17,
                                          [NConsoler.Optional(null, Description = "Demographic, age 18 to 24?")] string demographicFrom18To24,
                                          [NConsoler.Optional(null, Description = "Demographic, age 25 to 34?")] string demographicFrom25To34,
                                          [NConsoler.Optional(null, Description = "Demographic, age 35 to 54?")] string demographicFrom35To54,
                                          [NConsoler.Optional(null, Description = "Demographic, age from 55?")] string demographicFrom55
            )
        {
            // Credentials are resolved before the id and dates are parsed.
            username = Common.GetUsername(username);
            password = Common.GetPassword(password);
            var devToken = Common.GetDevtoken(devtoken);
            // campaignId is required and positional, and it is parsed to a Guid before the client
            // is opened.
            var campaignIdGuid = Common.GetValidGuid(campaignId, "Invalid campaign id");
            // DateTime.MinValue only fills the variable when no date is given. It is never sent,
            // because the date is written to the campaign only under the same startDate != null
            // test below.
            var validStartDate = startDate != null ? Common.GetValidDate(startDate, "Invalid start date") : DateTime.MinValue;
            var validEndDate = endDate != null ? Common.GetValidDate(endDate, "Invalid end date") : DateTime.MinValue;

            // Printed once the id and any dates have been parsed.
            Console.WriteLine("Update Campaign");
            Display.Divider();

            CampaignServiceClient camp = null;

            try
            {
                // One client serves both the read and the update that follows it.
                camp = new CampaignServiceClient();
                camp.ClientCredentials.UserName.UserName = username;
                camp.ClientCredentials.UserName.Password = password;

                // Get campaign first, then alter.

                var campaignRequest = new GetCampaignsByIdsRequest
                                          {
                                              DevToken = devToken,
                                              CampaignIds = new[] {campaignIdGuid}
                                          };

                // Reading first means the update sends back the server's full current record.
                // Every field not named on the command line therefore keeps its stored value
                // instead of being cleared.
                var campaignResponse = camp.GetCampaignsByIds(campaignRequest);

                // An unknown id returns no campaigns. The read's errors are shown and the action
                // ends, and the return still runs finally, so the client is closed.
                if (campaignResponse.Campaigns.Count() == 0)
                {
                    Console.WriteLine("No campaign found by id {0}.", campaignId);
                    Display.Errors(campaignResponse.Errors);
                    return;
                }
                
                // Only the token goes on the request. The campaign's own id travels inside the
                // fetched DTO.
                var request = new UpdateCampaignsRequest {DevToken = devToken};

                // A single id was requested, so only the first element is used.
                var campaign = campaignResponse.Campaigns[0];

                // Each text field below follows the same rule: null keeps the fetched value,
                // anything else replaces it.
                if (name != null)
                {
                    campaign.Name = name;
                }

                if (productName != null)
                {
                    campaign.Product = productName;
                }

                // The date parsed up front is applied only here, under the same null test that
                // chose whether to parse it.
                if (startDate != null)
                {
                    campaign.StartDate = Common.GetDate(validStartDate);
                }

                if (endDate != null)
                {
                    campaign.EndDate = Common.GetDate(validEndDate);
                }

                if (description != null)
                {
                    campaign.Description = description;
                }

                if (objectiveDescription != null)
                {
                    campaign.ObjectiveDescription = objectiveDescription;
                }

                if (objectiveSummary != null)
                {
                    campaign.ObjectiveSummary = objectiveSummary;
                }

                if (objective1 != null)
                {
                    campaign.Objective1 = objective1;
                }

                if (objective2 != null)
                {
                    campaign.Objective2 = objective2;
                }

                if (objective3 != null)
                {
                    campaign.Objective3 = objective3;
                }

                // Flags go through Convert.ToBoolean, which accepts true or false in any letter
                // case. Other text, such as yes or 1, throws FormatException, which lands in catch
                // (Exception) before UpdateCampaigns is called, so nothing is changed on the
                // server.
                if (shareAcq != null)
                {
                    campaign.ShareAcqWithPublishers = Convert.ToBoolean(shareAcq);
                }

                if (shareCost != null)
                {
                    campaign.ShareCostWithPublishers = Convert.ToBoolean(shareCost);
                }

                if (reportOperatingSystem != null)
                {
                    // The nested groups are altered in place on the fetched campaign, so flags
                    // that were not given keep their stored values within the same group.
                    campaign.SupplementaryReports.OperatingSystem = Convert.ToBoolean(reportOperatingSystem);
                }

                if (reportBrowser != null)
                {
                    campaign.SupplementaryReports.Browser = Convert.ToBoolean(reportBrowser);
                }

                if (reportDayPart != null)
                {
                    campaign.SupplementaryReports.DayPart = Convert.ToBoolean(reportDayPart);
                }

                if (reportGeoLocation != null)
                {
                    campaign.SupplementaryReports.GeoLocation = Convert.ToBoolean(reportGeoLocation);
                }

                // Media flags follow the same null-means-keep rule.
                if (otherMediaMagazine != null)
                {
                    campaign.OtherMedia.Magazine = Convert.ToBoolean(otherMediaMagazine);
                }

                if (otherMediaOutdoor != null)
                {
                    campaign.OtherMedia.Outdoor = Convert.ToBoolean(otherMediaOutdoor);
                }

                if (otherMediaPress != null)
                {
                    campaign.OtherMedia.Press = Convert.ToBoolean(otherMediaPress);
                }

                if (otherMediaRadio != null)
                {
                    campaign.OtherMedia.Radio = Convert.ToBoolean(otherMediaRadio);
                }

                if (otherMediaTV != null)
                {
                    campaign.OtherMedia.TV = Convert.ToBoolean(otherMediaTV);
                }

                // Demographic flags follow the same null-means-keep rule, one flag at a time.
                if (demographicMale != null)
                {
                    campaign.Demographic.Male = Convert.ToBoolean(demographicMale);
                }

                if (demographicFemale != null)
                {
                    campaign.Demographic.Female = Convert.ToBoolean(demographicFemale);
                }

                if (demographicFrom2To11 != null)
                {
                    campaign.Demographic.From2To11 = Convert.ToBoolean(demographicFrom2To11);
                }

                if (demographicFrom12To17 != null)
                {
                    campaign.Demographic.From12To17 = Convert.ToBoolean(demographicFrom12To17);
                }

                if (demographicFrom18To24 != null)
                {
                    campaign.Demographic.From18To24 = Convert.ToBoolean(demographicFrom18To24);
                }

                if (demographicFrom25To34 != null)
                {
                    campaign.Demographic.From25To34 = Convert.ToBoolean(demographicFrom25To34);
                }

                if (demographicFrom35To54 != null)
                {
                    campaign.Demographic.From35To54 = Convert.ToBoolean(demographicFrom35To54);
                }

                if (demographicFrom55 != null)
                {
                    campaign.Demographic.From55 = Convert.ToBoolean(demographicFrom55);
                }

                // As in CreateCampaign, the contact is replaced only when both the name and the
                // email are given. Giving only one of them keeps the stored contact.
                if (contactName != null && contactEmail != null)
                {
                    campaign.AgencyContact = Common.GetContact(contactName, contactEmail);
                }

                // The two budgets are handled independently, unlike the contact, so either can be
                // changed alone. A budget is parsed only when it is given.
                if (totalMediaBudget != null)
                {
                    campaign.Budget.TotalMediaBudget = Common.GetValidDecimal(totalMediaBudget, "Invalid total media budget value");
                }

                if (onlineMediaBudget != null)
                {
                    campaign.Budget.OnlineMediaBudget = Common.GetValidDecimal(onlineMediaBudget, "Invalid online media budget value");
                }

                // The whole altered campaign is sent back as a one-element batch.
                request.Campaigns = new[] { campaign };

                // Its response carries Errors and BatchErrors but no ids.
                var response = camp.UpdateCampaigns(request);

                // Success is printed only when both error collections are empty. The collections
                // are printed afterwards in every case.
                if (response.Errors.Count() == 0 && response.BatchErrors.Count() == 0)
                {
                    Console.WriteLine("Campaign updated");
                    Console.WriteLine("");
                }

                // Request-level errors are printed first, then per-item errors.
                Display.Errors(response.Errors);
                Display.BatchErrors(response.BatchErrors);
            }
            catch (FaultException<ServiceFaultBatchDetail> faultEx)
            {
                // The batch fault is caught first here, the reverse of the create actions. The
                // order is interchangeable because the two fault types are unrelated.
                Display.Exception(faultEx);
                Display.BatchErrors(faultEx.Detail.Errors);
            }
            catch (FaultException<ServiceFaultDetail> faultEx)
            {
                Display.Exception(faultEx);
                Display.Errors(faultEx.Detail.Errors);
            }
            catch (Exception ex)
            {
                // This also catches the FormatException from a malformed flag.
                Display.Exception(ex);
            }
            finally
            {
                // The client used for both the read and the update is released here.
                if (camp != null && camp.State == CommunicationState.Faulted)
                    camp.Abort();
                else if (camp != null)
                    camp.Close();
            }
        }

        #endregion

        #endregion

        #region Campaign schedule

        #region GetMedia Schedule (paged)

        /// <summary>
        /// Lists one page of a campaign's schedule items, with buy type, cost, rate, volume and
        /// placement for each.
        /// </summary>
        [NConsoler.Action("Get media schedule by campaign id")]
        public static void GetMediaSchedule(
            [NConsoler.Required(Description = "Campaign id")] string campaignId,
            [NConsoler.Optional(null, "u", "usr", Description = "OBRELIA username")] string username,
            [NConsoler.Optional(null, "p", "pwd", Description = "OBRELIA password")] string password,
            [NConsoler.Optional(null, "t", "token", Description = "Developer token")] string devtoken,
            [NConsoler.Optional(1, Description = "Page number (Default is 1)")] int pagenr,
            [NConsoler.Optional(10, Description = "Page size (Default is 10)")] int pagesize)
        {
            username = Common.GetUsername(username);
            password = Common.GetPassword(password);
            var devToken = Common.GetDevtoken(devtoken);
            // The campaign id is parsed before the pager check, as in the other id-based lists.
            var campaignIdGuid = Common.GetValidGuid(campaignId, "Invalid campaign id");

            if (!Common.PagerIsValid(pagenr, pagesize))
            {
                Display.InvalidPagerMessage();
                return;
            }

            // Heading for the schedule listing, printed after both checks.
            Console.WriteLine("Get MediaSchedule");
            Display.Divider();

            CampaignServiceClient camp = null;

            try
            {
                // The campaign service also serves the media schedule.
                camp = new CampaignServiceClient();
                camp.ClientCredentials.UserName.UserName = username;
                camp.ClientCredentials.UserName.Password = password;

                // Campaign id, pager and token make up the request.
                var request = new GetMediaScheduleRequest
                                  {
                                      DevToken = devToken,
                                      Paging = Common.GetPager(pagenr, pagesize),
                                      CampaignId = campaignIdGuid
                                  };

                // The response is read through its MediaSchedule array, TotalSpend, PagingInfo and
                // Errors.
                var response = camp.GetMediaSchedule(request);

                if (response.MediaSchedule.Count() > 0)
                {
                    // TotalSpend is taken from the response itself. Nothing is summed from the
                    // rows printed on this page.
                    Console.WriteLine("MediaSchedule (total cost: {0})", response.TotalSpend);
                    Display.PagingInfo(response.MediaSchedule.Count(), response.PagingInfo);
                    Display.Divider();

                    for (var i = 0; i < response.MediaSchedule.Count(); i++)
                    {
                        var item = response.MediaSchedule[i];
                        // Eleven values fill placeholders 0 to 10, and Location supplies five of
                        // them. The format prints as width x height, so a 300 by 250 format named
                        // Rectangle shows as Format:Rectangle (300x250).
                        Console.WriteLine("{0}\tId:{1}\tBuyType:{2}\tCost:{3}\tRate:{4}\tVolume:{5}\tLocation:{6}\tFormat:{7} ({8}x{9})\tSiteId:{10}", 
                            Common.GetListItemNr(i, response.PagingInfo.CurrentPage, pagesize),
                            item.Id,
                            item.BuyType,
                            item.Cost,
                            item.Rate,
                            item.Volume,
                            item.Location.Name,
                            item.Location.FormatName,
                            item.Location.FormatWidth,
                            item.Location.FormatHeight,
                            item.Location.SiteId
                            );
                    }
                    Console.WriteLine("");
                }
                else if (Common.PageNrIsTooHigh(response.PagingInfo, pagenr))
                {
                    // The same page-too-high handling as the other paged lists.
                    Display.PageNrIsTooHigh(response.PagingInfo, pagenr);
                }
                else
                {
                    Console.WriteLine("No campaigns for this client.");
                }

                // Errors are shown after any of the branches.
                Display.Errors(response.Errors);
            }
            catch (FaultException<ServiceFaultDetail> faultEx)
            {
                Display.Exception(faultEx);
                Display.Errors(faultEx.Detail.Errors);
            }
            catch (Exception ex)
            {
                // Any other failure, including missing data in the rows above, ends up here.
                Display.Exception(ex);
            }
            finally
            {
                // Released like every other client.
                if (camp != null && camp.State == CommunicationState.Faulted)
                    camp.Abort();
                else if (camp != null)
                    camp.Close();
            }
        }

        #endregion

        #region CreateScheduleItem

        /// <summary>
        /// Adds one schedule item to a campaign. All placement data is required and only the item's
        /// own name is optional. volume, formatWidth and formatHeight are int parameters that
        /// NConsoler converts before this method runs, while cost stays a string for
        /// Common.GetValidDecimal.
        /// </summary>
        [NConsoler.Action("Create schedule item")]
        public static void CreateScheduleItem(
            [NConsoler.Required(Description = "Campaign id")] string campaignId,
            [NConsoler.Required(Description = "Site id")] string siteId,
            [NConsoler.Required(Description = "Buy type (CPM, CPC, CPA, Fixed or Bonus")] string buyType,
            [NConsoler.Required(Description = "Start date (DD-MM-YYYY)")] string startDate,
            [NConsoler.Required(Description = "End date (DD-MM-YYYY)")] string endDate,
            [NConsoler.Required(Description = "Cost")] string cost,
            [NConsoler.Required(Description = "Volume (goal)")] int volume,
            [NConsoler.Required(Description = "Location name")] string locationName,
            [NConsoler.Required(Description = "Format name")] string formatName,
            [NConsoler.Required(Description = "Format width")] int formatWidth,
            [NConsoler.Required(Description = "Format height")] int formatHeight,
            [NConsoler.Optional(null, "u", "usr", Description = "OBRELIA username")] string username,
            [NConsoler.Optional(null, "p", "pwd", Description = "OBRELIA password")] string password,
            [NConsoler.Optional(null, "t", "token", Description = "Developer token")] string devtoken,
            [NConsoler.Optional(null, Description = "Name")] string name
            )
        {
            // Credentials first, then both ids and both dates are parsed, all before the buy type.
            username = Common.GetUsername(username);
            password = Common.GetPassword(password);
            var devToken = Common.GetDevtoken(devtoken);
            var campaignIdGuid = Common.GetValidGuid(campaignId, "Invalid campaign id");
            var siteIdGuid = Common.GetValidGuid(siteId, "Invalid site id");
            var validStartDate = Common.GetValidDate(startDate, "Invalid start date");
            var validEndDate = Common.GetValidDate(endDate, "Invalid end date");

            // The initial value only satisfies the declaration, because TryParse overwrites it.
            // The parse ignores case, so cpm and CPM parse the same way.
            var validBuyType = BuyType.Unknown;

            // A failed parse prints the list of accepted buy types and returns before any client
            // is created.
            if (!Enum.TryParse(buyType, true, out validBuyType))
            {
                Console.WriteLine("Invalid buy type value. Valid buy types are CPM, CPC, CPA, Bonus and Fixed");
                return;
            }

            // Cost is parsed last, after the buy type has been accepted.
            var decCost = Common.GetValidDecimal(cost, "Invalid cost value");

            // Printed only once every argument has been handled.
            Console.WriteLine("Create Schedule Item");
            Display.Divider();

            CampaignServiceClient camp = null;

            try
            {
                // Campaign client with credentials set before the call.
                camp = new CampaignServiceClient();
                camp.ClientCredentials.UserName.UserName = username;
                camp.ClientCredentials.UserName.Password = password;

                // The campaign id is on the request; the item itself carries no campaign id.
                var request = new CreateScheduleItemsRequest
                                  {
                                      DevToken = devToken,
                                      CampaignId = campaignIdGuid
                                  };

                // Required values go straight in. The int volume needs no further parsing.
                var scheduleItem = new ScheduleItemDto
                                       {
                                           BuyType = validBuyType,
                                           StartDate = Common.GetDate(validStartDate),
                                           EndDate = Common.GetDate(validEndDate),
                                           Cost = decCost,
                                           Volume = volume
                                       };

                // The name is set only when given.
                if (name != null)
                {
                    scheduleItem.Name = name;
                }

                // The location ties the item to a site by its parsed id and describes the format's
                // name and size.
                scheduleItem.Location = new LocationDto
                                            {
                                                SiteId = siteIdGuid,
                                                Name = locationName,
                                                FormatName = formatName,
                                                FormatWidth = formatWidth,
                                                FormatHeight = formatHeight,
                                            };


                // Sent as a one-element batch.
                request.ScheduleItems = new[] { scheduleItem };

                // The response is read through ScheduleItemIds, Errors and BatchErrors.
                var response = camp.CreateScheduleItems(request);

                // Unlike the create actions above, success here depends on the count of returned
                // ids, not on the first id being non-empty.
                if (response.ScheduleItemIds.Count() > 0)
                {
                    Console.WriteLine("Schedule item created");
                    Display.Divider();

                    for (var i = 0; i < response.ScheduleItemIds.Count(); i++)
                    {
                        // Only the new ids are printed; there is no name to pair them with.
                        Console.WriteLine("{0}", response.ScheduleItemIds[i]);
                    }
                    Console.WriteLine("");
                }
                else
                {
                    // Reached when no ids came back. The error lists below follow.
                    Console.WriteLine("No schedule item created.");
                }

                Display.Errors(response.Errors);
                // Per-item batch errors follow the request-level errors.
                Display.BatchErrors(response.BatchErrors);
            }
            catch (FaultException<ServiceFaultBatchDetail> faultEx)
            {
                // Batch faults come first here; the order between the two typed catches is
                // interchangeable.
                Display.Exception(faultEx);
                Display.BatchErrors(faultEx.Detail.Errors);
            }
            catch (FaultException<ServiceFaultDetail> faultEx)
            {
                Display.Exception(faultEx);
                Display.Errors(faultEx.Detail.Errors);
            }
            catch (Exception ex)
            {
                Display.Exception(ex);
            }
            finally
            {
                // The client is released on every path.
                if (camp != null && camp.State == CommunicationState.Faulted)
                    camp.Abort();
                else if (camp != null)
                    camp.Close();
            }
        }

        #endregion

        #region UpdateScheduleItem

        /// <summary>
        /// Changes one schedule item of a campaign. The item is found by reading the campaign's
        /// media schedule page by page and matching its id. Only the options given are changed, and
        /// then the whole item is sent back. Every option is a nullable string, so null means keep
        /// the stored value.
        /// </summary>
        [NConsoler.Action("Update schedule item")]
        public static void UpdateScheduleItem(
            [NConsoler.Required(Description = "Campaign id")] string campaignId,
            [NConsoler.Required(Description = "Schedule item id")] string itemId,
            [NConsoler.Optional(null, Description = "Buy type (CPM, CPC, CPA, Fixed or Bonus")] string buyType,
            [NConsoler.Optional(null, Description = "Start date (DD-MM-YYYY)")] string startDate,
            [NConsoler.Optional(null, Description = "End date (DD-MM-YYYY)")] string endDate,
            [NConsoler.Optional(null, Description = "Cost")] string cost,
            [NConsoler.Optional(null, Description = "Name")] string name,
            [NConsoler.Optional(null, Description = "Volume (goal)")] string volume,
            [NConsoler.Optional(null, "u", "usr", Description = "OBRELIA username")] string username,
            [NConsoler.Optional(null, "p", "pwd", Description = "OBRELIA password")] string password,
            [NConsoler.Optional(null, "t", "token", Description = "Developer token")] string devtoken)
        {
            // Only the two ids are parsed up front. The other options are checked later, after the
            // item has been found.
            username = Common.GetUsername(username);
            password = Common.GetPassword(password);
            var devToken = Common.GetDevtoken(devtoken);
            var campaignIdGuid = Common.GetValidGuid(campaignId, "Invalid campaign id");
            // The item id is compared against each schedule row during the search below.
            var itemIdGuid = Common.GetValidGuid(itemId, "Invalid item id");

            // Printed before the search starts.
            Console.WriteLine("Update Schedule Item");
            Display.Divider();

            CampaignServiceClient camp = null;

            try
            {
                // One client serves all the page reads and the final update.
                camp = new CampaignServiceClient();
                camp.ClientCredentials.UserName.UserName = username;
                camp.ClientCredentials.UserName.Password = password;

                // Get schedule first, then alter.

                var itemRequest = new GetMediaScheduleRequest
                                      {
                                          DevToken = devToken,
                                          CampaignId = campaignIdGuid,
                                          Paging = Common.GetPager(1, 100)
                                      };

                // Pages of 100 items are read starting at page 1. The same request object is
                // reused for later pages by raising its PageNr.
                var itemResponse = camp.GetMediaSchedule(itemRequest);
                // Stays null unless a matching row is found.
                ScheduleItemDto scheduleItem = null;

                // An empty first page means the campaign has no items at all, so the search is
                // skipped and the read's errors are shown.
                if (itemResponse.MediaSchedule.Count() == 0)
                {
                    Console.WriteLine("No schedule item found by id {0}.", itemId);
                    Display.Errors(itemResponse.Errors);
                    return;
                }
                
                // A linear search across pages. On the last row of a page with no match, the next
                // page is fetched and i is reset to -1, so the loop's i++ restarts at 0. For
                // example, if the server reports TotalPages 3 and the target is on page 2 at index
                // 5, page 1 runs i from 0 to 99, then page 2 is fetched and the loop breaks at i
                // 5.
                for (var i=0; i< itemResponse.MediaSchedule.Count(); i++)
                {
                    var item = itemResponse.MediaSchedule[i];
                    // The first row whose Id value equals the parsed item id ends the search.
                    if (item.Id.Value == itemIdGuid)
                    {
                        scheduleItem = item;
                        break;
                    }
                    // Checked only on a page's last row and only while PageNr is below TotalPages,
                    // so the search stops after the final page. The for condition then reads its
                    // count from whichever response was fetched last.
                    if (i == itemResponse.MediaSchedule.Count() - 1 && itemRequest.Paging.PageNr < itemResponse.PagingInfo.TotalPages)
                    {
                        // Not on this page: go on with the next one.
                        itemRequest.Paging.PageNr++;
                        // Replaces the response that the loop condition reads from, so the bound
                        // changes to the new page's row count.
                        itemResponse = camp.GetMediaSchedule(itemRequest);
                        // Set to -1 rather than 0 because the loop increments i before the next
                        // pass.
                        i = -1;
                    }
                }

                // Reached after every page has been searched without a match. Unlike the empty
                // case above, no response errors are printed.
                if (scheduleItem == null)
                {
                    Console.WriteLine("No schedule item found by id {0}.", itemId);
                    return;
                }

                // Campaign id and token go on the request; the item travels as fetched.
                var request = new UpdateScheduleItemsRequest
                                  {
                                      DevToken = devToken,
                                      CampaignId = campaignIdGuid
                                  };

                // An invalid buy type ends the action before anything is sent, and the fetched
                // item is discarded unchanged. The parse ignores case, as in CreateScheduleItem.
                if (buyType != null)
                {
                    var validBuyType = BuyType.Unknown;

                    if (!Enum.TryParse(buyType, true, out validBuyType))
                    {
                        Console.WriteLine("Invalid buy type value. Valid buy types are CPM, CPC, CPA, Bonus and Fixed");
                        return;
                    }
                    scheduleItem.BuyType = validBuyType;
                }

                // The date is parsed only when given, inside try, after the search.
                if (startDate != null)
                {
                    var validStartDate = Common.GetValidDate(startDate, "Invalid start date");
                    scheduleItem.StartDate = Common.GetDate(validStartDate);
                }

                if (endDate != null)
                {
                    var validEndDate = Common.GetValidDate(endDate, "Invalid end date");
                    scheduleItem.EndDate = Common.GetDate(validEndDate);
                }

                // Cost is parsed with the same helper and message as in CreateScheduleItem.
                if (cost != null)
                {
                    var decCost = Common.GetValidDecimal(cost, "Invalid cost value");
                    scheduleItem.Cost = decCost;
                }

                // volume is a string here, unlike in CreateScheduleItem, so that null can mean
                // keep the stored value. Convert.ToInt32 throws FormatException or
                // OverflowException on bad text, which the general catch reports before any update
                // is sent.
                if (volume != null)
                {
                    scheduleItem.Volume = Convert.ToInt32(volume);
                }

                if (name != null)
                {
                    scheduleItem.Name = name;
                }

                // The whole fetched and altered item is sent back, so fields that were not given
                // keep the values read from the schedule.
                request.ScheduleItems = new[] { scheduleItem };

                // The update's response carries errors only.
                var response = camp.UpdateScheduleItems(request);

                // Success is printed only when both error collections are empty. Both are printed
                // afterwards in every case.
                if (response.Errors.Count() == 0 && response.BatchErrors.Count() == 0)
                {
                    Console.WriteLine("Schedule item updated");
                    Console.WriteLine("");
                }

                Display.Errors(response.Errors);
                Display.BatchErrors(response.BatchErrors);
            }
            catch (FaultException<ServiceFaultBatchDetail> faultEx)
            {
                // The typed catches here follow the same order as in UpdateCampaign.
                Display.Exception(faultEx);
                Display.BatchErrors(faultEx.Detail.Errors);
            }
            catch (FaultException<ServiceFaultDetail> faultEx)
            {
                Display.Exception(faultEx);
                Display.Errors(faultEx.Detail.Errors);
            }
            catch (Exception ex)
            {
                Display.Exception(ex);
            }
            finally
            {
                // Released after the reads and the update alike.
                if (camp != null && camp.State == CommunicationState.Faulted)
                    camp.Abort();
                else if (camp != null)
                    camp.Close();
            }
        }

        #endregion

        #endregion

        #region Create Report

        /// <summary>
        /// Asks the report service to build a report for one campaign over a date range. The
        /// template and title are passed through as text without checks; the help text names three
        /// template values.
        /// </summary>
        [NConsoler.Action("Create Report")]
        public static void CreateReport(
            [NConsoler.Required(Description = "Campaign id")] string campaignId,
            [NConsoler.Required(Description = "Report template (CampaignReport, BasicCampaignReport or StandardReport)")] string reportTemplate,
            [NConsoler.Required(Description = "Report title")] string reportTitle,
            [NConsoler.Required(Description = "Report start date (DD-MM-YYYY)")] string startDate,
            [NConsoler.Required(Description = "Report end date (DD-MM-YYYY)")] string endDate,
            [NConsoler.Optional(null, "u", "usr", Description = "OBRELIA username")] string username,
            [NConsoler.Optional(null, "p", "pwd", Description = "OBRELIA password")] string password,
            [NConsoler.Optional(null, "t", "token", Description = "Developer token")] string devtoken)
        {
            username = Common.GetUsername(username);
            password = Common.GetPassword(password);
            var devToken = Common.GetDevtoken(devtoken);
            // The campaign id and both dates are parsed before the heading or any connection.
            var campaignIdGuid = Common.GetValidGuid(campaignId, "Invalid campaign id");
            var validStartDate = Common.GetValidDate(startDate, "Invalid start date");
            var validEndDate = Common.GetValidDate(endDate, "Invalid end date");

            Console.WriteLine("Create Report");
            Display.Divider();

            ReportServiceClient report = null;

            try
            {
                // A report service client, with the same credential and release handling as the
                // others.
                report = new ReportServiceClient();
                report.ClientCredentials.UserName.UserName = username;
                report.ClientCredentials.UserName.Password = password;

                // Template and title are sent exactly as typed.
                var request = new CreateReportRequest
                                  {
                                      DevToken = devToken,
                                      CampaignId = campaignIdGuid,
                                      ReportTemplate = reportTemplate,
                                      ReportTitle = reportTitle
                                  };

                // The date range travels in its own DateFilter object, converted through
                // Common.GetDate like the campaign dates.
                var dateFilter = new DateFilter()
                                     {
                                         StartDate = Common.GetDate(validStartDate),
                                         EndDate = Common.GetDate(validEndDate)
                                     };
                
                request.DateFilter = dateFilter;

                // The response is read through ReportId and Errors.
                var response = report.CreateReport(request);

                // A non-empty ReportId means the report was accepted. That id is the argument
                // pollreport takes to check on it later.
                if (response.ReportId != Guid.Empty)
                {
                    Console.WriteLine("Report created");
                    Display.Divider();

                    Console.WriteLine("{0}\t{1}", response.ReportId, request.ReportTitle);
                    Console.WriteLine("");
                }
                else
                {
                    // Reached when the id came back as Guid.Empty.
                    Console.WriteLine("No report created.");
                }

                // Errors are shown whether or not a report id came back.
                Display.Errors(response.Errors);
            }
            catch (FaultException<ServiceFaultDetail> faultEx)
            {
                Display.Exception(faultEx);
                Display.Errors(faultEx.Detail.Errors);
            }
            catch (Exception ex)
            {
                Display.Exception(ex);
            }
            finally
            {
                // The report client is released like the others.
                if (report != null && report.State == CommunicationState.Faulted)
                    report.Abort();
                else if (report != null)
                    report.Close();
            }
        }

        #endregion

        #region Poll Report Status

        /// <summary>
        /// Checks a report created by CreateReport once, without waiting or repeating. The caller
        /// runs it again until the status is Completed.
        /// </summary>
        [NConsoler.Action("Poll Report")]
        public static void pollreport(
            [NConsoler.Required(Description = "Report id")] string reportId,
            [NConsoler.Optional(null, "u", "usr", Description = "OBRELIA username")] string username,
            [NConsoler.Optional(null, "p", "pwd", Description = "OBRELIA password")] string password,
            [NConsoler.Optional(null, "t", "token", Description = "Developer token")] string devtoken)
        {
            username = Common.GetUsername(username);
            password = Common.GetPassword(password);
            var devToken = Common.GetDevtoken(devtoken);
            // The report id printed by CreateReport is parsed back to a Guid here.
            var reportIdGuid = Common.GetValidGuid(reportId, "Invalid report id");

            Console.WriteLine("Poll Report");
            Display.Divider();

            ReportServiceClient report = null;

            try
            {
                // Credentials are set on the report client before the poll.
                report = new ReportServiceClient();
                report.ClientCredentials.UserName.UserName = username;
                report.ClientCredentials.UserName.Password = password;

                // Only the token and the report id are needed.
                var request = new PollReportRequest
                                  {
                                      DevToken = devToken,
                                      ReportId = reportIdGuid
                                  };

                var response = report.PollReport(request);

                // Only Completed yields a download link. Any other status prints by its enum name
                // through the format string, and the link is left out.
                if (response.ReportStatus == ReportStatus.Completed)
                {
                    Console.WriteLine("Report ready");
                    Display.Divider();

                    // Tab-separated report id and download URL.
                    Console.WriteLine("{0}\t{1}", response.ReportId, response.DownloadURL);
                    Console.WriteLine("");
                }
                else
                {
                    Console.WriteLine("Report status: {0}", response.ReportStatus);
                }

                // Errors are shown whatever the status.
                Display.Errors(response.Errors);
            }
            catch (FaultException<ServiceFaultDetail> faultEx)
            {
                Display.Exception(faultEx);
                Display.Errors(faultEx.Detail.Errors);
            }
            catch (Exception ex)
            {
                Display.Exception(ex);
            }
            finally
            {
                // The report client is closed, or aborted if its channel faulted.
                if (report != null && report.State == CommunicationState.Faulted)
                    report.Abort();
                else if (report != null)
                    report.Close();
            }
        }

        #endregion
    }
}
