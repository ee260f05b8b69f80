/*
 * Two examples of calling service clients: one lists agencies and the other submits a one-campaign
 * creation batch. Each method constructs its client, sets username and password credentials,
 * builds a request carrying a developer token, makes one call, and prints the response errors and
 * then the results. A typed service fault is caught and its detail errors are printed, while other
 * exceptions propagate. The finally block closes the client whenever it was constructed, so that
 * happens after success and after a fault alike.
 */
using System;
using System.Linq;
using System.ServiceModel;

namespace TestAPIApp
{
    public class ExampleCode
    {
        public void GetAgencyList()
        {
            // This is declared null outside the try so the finally block can tell whether the
            // constructor succeeded before calling Close.
            OrganizationServiceClient svcOrganization = null;

            try
            {
                svcOrganization = new OrganizationServiceClient();
                // The credentials are set on the client before the service call that uses them.
                svcOrganization.ClientCredentials.UserName.UserName = "{obrelia username}";
                svcOrganization.ClientCredentials.UserName.Password = "{obrelia password}";

                GetAgencyListRequest request = new GetAgencyListRequest();
                // new Guid parses the string and throws FormatException for text not in GUID
                // format, which the catch below does not handle.
                request.DevToken = new Guid("{developer token}");

                GetAgencyListResponse response = svcOrganization.GetAgencyList(request);

                // Count() on a null array throws ArgumentNullException, so this relies on Errors
                // and Agencies coming back as arrays, empty when there is nothing to report.
                if (response.Errors.Count() > 0)
                {
                    Console.WriteLine("Errors:");
                    for (int i = 0; i < response.Errors.Count(); i++)
                        Console.WriteLine(response.Errors[i].ErrorKey);
                }

                // Agencies are still listed after any errors are printed, and an empty array
                // prints "No agencies".
                if (response.Agencies.Count() == 0)
                    Console.WriteLine("No agencies");
                else
                {
                    Console.WriteLine("Agencies:");
                    for (int i = 0; i < response.Agencies.Count(); i++)
                        Console.WriteLine("{0}\t{1}", response.Agencies[i].Id, response.Agencies[i].Name);
                }
            }
            catch (FaultException<ServiceFaultDetail> ex)
            {
                Console.WriteLine("Service error: {0}", ex.Message);
                // Only each detail error's ErrorKey is printed, not its Message.
                Error[] errors = ex.Detail.Errors;
                for (int i = 0; i < errors.Count(); i++)
                    Console.WriteLine("- {0}", errors[i].ErrorKey);
            }
            finally
            {
                // Close is skipped when the constructor threw and svcOrganization is still null.
                if (svcOrganization != null)
                    svcOrganization.Close();
            }
        }

        public void CreateCampaign()
        {
            CampaignServiceClient svcCampaign = null;

            try
            {
                svcCampaign = new CampaignServiceClient();
                svcCampaign.ClientCredentials.UserName.UserName = "{obrelia username}";
                svcCampaign.ClientCredentials.UserName.Password = "{obrelia password}";

                CreateCampaignsRequest request = new CreateCampaignsRequest();
                request.DevToken = new Guid("{developer token}");
                CampaignDto campaign = new CampaignDto();
                campaign.ClientId = new Guid("{client id}");
                campaign.Name = "{new campaign's name}";
                campaign.StartDate = new Date
                                    {
                                        Year = 2011,
                                        Month = 1,
                                        Day = 1
                                    };
                campaign.EndDate = new Date
                                    {
                                        Year = 2011,
                                        Month = 3,
                                        Day = 15
                                    };
                // The request takes an array of campaigns, and this call sends a single element.
                request.Campaigns = new CampaignDto[] { campaign };

                CreateCampaignsResponse response = svcCampaign.CreateCampaigns(request);
                if (response.Errors.Count() > 0)
                {
                    Console.WriteLine("Errors:");
                    for (int i = 0; i < response.Errors.Count(); i++)
                        Console.WriteLine(response.Errors[i].ErrorKey);
                }

                // BatchErrors are listed apart from Errors, each with the Index the service
                // returns.
                if (response.BatchErrors.Count() > 0)
                {
                    Console.WriteLine("Batch errors:");
                    for (int i = 0; i < response.BatchErrors.Count(); i++)
                        Console.WriteLine("Index: {0} - Error: {1}", response.BatchErrors[i].Index, response.BatchErrors[i].ErrorKey);
                }

                // An empty CampaignIds array prints "No campaign created", whatever errors were
                // printed above.
                if (response.CampaignIds.Count() == 0)
                    Console.WriteLine("No campaign created");
                else
                {
                    Console.WriteLine("Created campaigns:");
                    // Each returned id is printed beside the name of the request campaign at the
                    // same position, so the output pairs them by order.
                    for (int i = 0; i < response.CampaignIds.Count(); i++)
                        Console.WriteLine("{0}\t{1}", response.CampaignIds[i], request.Campaigns[i].Name);
                }
            }
            catch (FaultException<ServiceFaultDetail> ex)
            {
                Console.WriteLine("Service error: {0}", ex.Message);
                // The fault handling is the same as in GetAgencyList.
                Error[] errors = ex.Detail.Errors;
                for (int i = 0; i < errors.Count(); i++)
                    Console.WriteLine("- {0}", errors[i].ErrorKey);
            }
            finally
            {
                // Close runs whether the call succeeded or faulted, provided the client was
                // constructed.
                if (svcCampaign != null)
                    svcCampaign.Close();
            }
        }
    }
}
