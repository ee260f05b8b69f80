using System;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using NConsoler;
using Xunit;

namespace TestAPIApp.Tests
{
    /// <summary>One test a job: the built TestAPIApp run from its Main against the stand-in FFA back end.</summary>
    [Collection("FFA stand-in")]
    public class JobTests
    {
        // From the stand-in's seed data.
        private const string Northwind = "a0245b52-a555-40c1-9ea1-fe7d9a6ca880";
        private const string BlueYonder = "5615b9aa-f898-4d5a-9980-5ce531687ea4";
        private const string Contoso = "1cee3944-5c8e-4028-a06f-5557462bbb77";
        private const string Fabrikam = "06128472-400b-47a7-9505-8f0d2db051e6";
        private const string DailyPlanet = "c91ace57-7512-43b9-9ed2-e613393ffcdc";
        private const string MetroNews = "4348c2c7-83aa-4fd1-9f31-259a24f28e58";
        private const string MotorPlanet = "89879c0f-03b0-4e0c-9790-fbc9dbaa2ccf";
        private const string DailyPlanetSite = "63111c1c-da31-418a-91cd-71863794a2a2";

        private readonly FfaStandIn _ffa;

        public JobTests(FfaStandIn ffa)
        {
            _ffa = ffa;
        }

        private string CreateCampaign(string name, string clientId)
        {
            return FfaStandIn.IdIn(_ffa.Run("CreateCampaign", name, clientId, "Product", "01-03-2011", "31-03-2011"));
        }

        private string CreateScheduleItem(string campaignId, string buyType, string startDate, string endDate, string cost, string volume)
        {
            return FfaStandIn.IdIn(_ffa.Run("CreateScheduleItem", campaignId, DailyPlanetSite, buyType, startDate, endDate, cost, volume, "Home page", "Leaderboard", "728", "90"));
        }

        [Fact]
        public void Usage_ListsEveryActionWithItsParameters()
        {
            var output = _ffa.RunAs();

            var actions = typeof(Common).Assembly.GetType("TestAPIApp.Program").GetMethods()
                .Where(m => m.IsDefined(typeof(ActionAttribute))).ToList();
            Assert.Equal(14, actions.Count);
            foreach (var action in actions)
            {
                Assert.Contains(action.Name + "  " + action.GetCustomAttribute<ActionAttribute>().Description, output);
            }
            Assert.Contains("<agencyid>", output);
            Assert.Contains("[/nameFilter:value]", output);
            Assert.Contains("[/shareAcq]", output);
            Assert.Contains("(/u /usr)", output);
        }

        [Fact]
        public void GetAgencyList_PagesTheUsersAgencies()
        {
            var output = _ffa.Run("GetAgencyList", "/pagesize:1", "/pagenr:2");

            Assert.Contains("Displaying 1 out of 2 items, page 2 of 2", output);
            Assert.Contains("2\t" + BlueYonder + "\tBlue Yonder Agency", output);
            Assert.DoesNotContain("Northwind Media", output);
        }

        [Fact]
        public void GetClientListByAgencyId_ListsTheAgencysClients()
        {
            var output = _ffa.Run("GetClientListByAgencyId", Northwind);

            Assert.Contains("Client list for agency Northwind Media", output);
            Assert.Contains("1\t" + Contoso + "\tCON - Contoso Foods", output);
            Assert.Contains("2\t" + Fabrikam + "\tFAB - Fabrikam Motors", output);
        }

        [Fact]
        public void GetPublisherList_FiltersOnNameAndPages()
        {
            var output = _ffa.Run("GetPublisherList", "/nameFilter:PLANET", "/pagesize:1", "/pagenr:2");

            Assert.Contains("Displaying 1 out of 2 items, page 2 of 2", output);
            Assert.Contains("2\t" + MotorPlanet + "\tMotor Planet", output);
            Assert.DoesNotContain("Daily Planet", output);
        }

        [Fact]
        public void GetSiteListByPublisherId_ListsThePublishersSites()
        {
            var output = _ffa.Run("GetSiteListByPublisherId", DailyPlanet);

            Assert.Contains("Site list for publisher Daily Planet", output);
            Assert.Contains("1\t" + DailyPlanetSite + "\tdailyplanet.example", output);
        }

        [Fact]
        public void CreateSite_ShowsInThePublishersSites()
        {
            var name = "site-" + Guid.NewGuid().ToString("N") + ".example";
            var id = FfaStandIn.IdIn(_ffa.Run("CreateSite", name, MetroNews));

            Assert.Contains(id + "\t" + name, _ffa.Run("GetSiteListByPublisherId", MetroNews));
        }

        [Fact]
        public void GetCampaignListByClientId_ListsTheClientsCampaigns()
        {
            var name = "Listed " + Guid.NewGuid();
            var id = CreateCampaign(name, Fabrikam);

            var output = _ffa.Run("GetCampaignListByClientId", Fabrikam, "/pagesize:100");

            Assert.Contains("Campaign list for client Fabrikam Motors", output);
            Assert.Matches(id + "\tFAB[0-9]+ - " + name, output);
        }

        [Fact]
        public void GetCampaignsByIds_ShowsEachCampaign()
        {
            var first = CreateCampaign("First " + Guid.NewGuid(), Contoso);
            var second = CreateCampaign("Second " + Guid.NewGuid(), Fabrikam);

            var output = _ffa.Run("GetCampaignsByIds", first + "+" + second);

            Assert.Matches("1\t" + first + "\tCON[0-9]+ - First", output);
            Assert.Matches("2\t" + second + "\tFAB[0-9]+ - Second", output);
        }

        [Fact]
        public void CreateCampaign_StoresWhatWasGiven()
        {
            var name = "Spring " + Guid.NewGuid();
            var output = _ffa.Run("CreateCampaign", name, Contoso, "Frozen peas", "15-03-2011", "1-4-2011",
                "/description:Peas in spring", "/shareAcq", "/demographicMale", "/totalMediaBudget:1000.50", "/contactName:Ann", "/contactEmail:ann@example.com");
            var id = FfaStandIn.IdIn(output);

            Assert.Contains("Campaign created", output);
            Assert.Contains(id + "\tCON", _ffa.Run("GetCampaignListByClientId", Contoso, "/pagesize:100"));
            var campaign = _ffa.ReadCampaign(id);
            Assert.Equal(new[] { 15, 3, 2011, 1, 4, 2011 }, new[] { campaign.StartDate.Day, campaign.StartDate.Month, campaign.StartDate.Year, campaign.EndDate.Day, campaign.EndDate.Month, campaign.EndDate.Year });
            Assert.Equal("Frozen peas", campaign.Product);
            Assert.Equal("Peas in spring", campaign.Description);
            Assert.True(campaign.ShareAcqWithPublishers && campaign.Demographic.Male);
            Assert.False(campaign.ShareCostWithPublishers || campaign.Demographic.Female);
            Assert.Equal(1000.50m, campaign.Budget.TotalMediaBudget);
            Assert.Equal("ann@example.com", campaign.AgencyContact.Email);
        }

        [Fact]
        public void UpdateCampaign_ChangesOnlyTheGivenFields()
        {
            var id = CreateCampaign("Before " + Guid.NewGuid(), Contoso);
            var name = "After " + Guid.NewGuid();

            Assert.Contains("Campaign updated", _ffa.Run("UpdateCampaign", id, "/name:" + name, "/otherMediaTV:true"));

            Assert.Matches(id + "\tCON[0-9]+ - " + name, _ffa.Run("GetCampaignsByIds", id));
            var campaign = _ffa.ReadCampaign(id);
            Assert.Equal(new[] { 1, 3, 31, 3 }, new[] { campaign.StartDate.Day, campaign.StartDate.Month, campaign.EndDate.Day, campaign.EndDate.Month });
            Assert.Equal("Product", campaign.Product);
            Assert.True(campaign.OtherMedia.TV);
            Assert.False(campaign.OtherMedia.Radio);
        }

        [Fact]
        public void GetMediaSchedule_ShowsItemsRatesAndTotalCost()
        {
            var campaign = CreateCampaign("Schedule " + Guid.NewGuid(), Contoso);
            var cpm = CreateScheduleItem(campaign, "CPM", "01-03-2011", "15-03-2011", "500", "100000");
            var cpc = CreateScheduleItem(campaign, "cpc", "16-03-2011", "31-03-2011", "120", "400");

            var output = _ffa.Run("GetMediaSchedule", campaign, "/pagesize:1", "/pagenr:2");

            Assert.Contains("MediaSchedule (total cost: 620)", output);
            Assert.Contains("2\tId:" + cpc + "\tBuyType:CPC\tCost:120\tRate:0.3\tVolume:400\tLocation:Home page\tFormat:Leaderboard (728x90)\tSiteId:" + DailyPlanetSite, output);
            Assert.DoesNotContain(cpm, output);
            Assert.Contains("Rate:5", _ffa.Run("GetMediaSchedule", campaign));

            var full = CreateCampaign("Full schedule " + Guid.NewGuid(), Contoso);
            _ffa.AddScheduleItems(full, DailyPlanetSite, 100);
            Assert.Contains("Displaying 100 out of 100 items, page 1 of 1", _ffa.Run("GetMediaSchedule", full, "/pagesize:100"));
        }

        [Fact]
        public void CreateScheduleItem_ShowsInTheMediaSchedule()
        {
            var campaign = CreateCampaign("Items " + Guid.NewGuid(), Fabrikam);
            var id = CreateScheduleItem(campaign, "Fixed", "01-03-2011", "31-03-2011", "250", "10");

            Assert.Contains("Id:" + id + "\tBuyType:Fixed\tCost:250\tRate:250\tVolume:10", _ffa.Run("GetMediaSchedule", campaign));
        }

        [Fact]
        public void UpdateScheduleItem_ChangesTheItem()
        {
            var campaign = CreateCampaign("Items " + Guid.NewGuid(), Fabrikam);
            var id = CreateScheduleItem(campaign, "CPC", "01-03-2011", "31-03-2011", "100", "50");

            Assert.Contains("Schedule item updated", _ffa.Run("UpdateScheduleItem", campaign, id, "/cost:200", "/buyType:CPA"));

            Assert.Contains("Id:" + id + "\tBuyType:CPA\tCost:200\tRate:4\tVolume:50", _ffa.Run("GetMediaSchedule", campaign));
        }

        [Fact]
        public void CreateReport_GivesTheReportsId()
        {
            var campaign = CreateCampaign("Items " + Guid.NewGuid(), Fabrikam);

            var output = _ffa.Run("CreateReport", campaign, "StandardReport", "March", "01-03-2011", "31-03-2011");

            Assert.Contains("Report created", output);
            Assert.Contains(FfaStandIn.IdIn(output) + "\tMarch", output);
        }

        [Fact]
        public async Task PollReport_GivesAUrlThatServesTheReportsRows()
        {
            var campaign = CreateCampaign("Items " + Guid.NewGuid(), Fabrikam);
            var inside = CreateScheduleItem(campaign, "CPM", "10-03-2011", "20-03-2011", "100", "1000");
            var outside = CreateScheduleItem(campaign, "CPM", "21-03-2011", "31-03-2011", "100", "1000");
            var report = FfaStandIn.IdIn(_ffa.Run("CreateReport", campaign, "CampaignReport", "Early March", "01-03-2011", "15-03-2011"));

            var output = _ffa.Run("pollreport", report);

            Assert.Contains("Report ready", output);
            var url = output.Split('\n').Single(line => line.StartsWith(report)).Split('\t')[1].Trim();
            var csv = await new HttpClient().GetStringAsync(url);
            Assert.Contains(inside + ",", csv);
            Assert.DoesNotContain(outside, csv);
        }
    }
}
