using System;
using System.Globalization;
using System.IO;
using NConsoler;
using Xunit;

namespace TestAPIApp.Tests
{
    public class ConsoleryTarget
    {
        [NConsoler.Action("Takes every kind of parameter")]
        public static void Take(
            [Required(Description = "A name")] string name,
            [Required] int count,
            [Required] string[] items,
            [Optional(false, "f")] bool flag,
            [Optional(true)] bool on,
            [Optional("none", "o", "opt")] string option)
        {
            Console.WriteLine("ran {0}|{1}|{2}|{3}|{4}|{5}", name, count, string.Join(",", items), flag, on, option);
        }

        [NConsoler.Action]
        public static void Fail()
        {
            throw new ArgumentException("Invalid username");
        }
    }

    public class ConsoleryTests
    {
        private static string Run(params string[] args)
        {
            var output = new StringWriter();
            // Console.Out is process-wide, so it is restored in finally; if Run throws, later
            // tests would otherwise write into this discarded writer.
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                Consolery.Run(typeof(ConsoleryTarget), args);
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Theory]
        [InlineData("ran a|3|x,y|False|True|none", "take", "a", "3", "x+y")]
        [InlineData("ran a|3|x|True|False|v", "TAKE", "a", "3", "x", "/f", "/-on", "/OPT:v")]
        [InlineData("ran a|-3|x|True|True|v:w", "Take", "/flag", "a", "/option:v:w", "-3", "x")]
        public void ParsesTheCommandLine(string expected, params string[] args)
        {
            Assert.Equal(expected, Run(args).Trim());
        }

        [Theory]
        [InlineData("Unknown action name \"nope\"", "nope")]
        [InlineData("Not all required parameters are set", "take", "a", "3")]
        [InlineData("Too many parameters", "take", "a", "3", "x", "y")]
        [InlineData("Unknown parameter name \"zzz\"", "take", "a", "3", "x", "/zzz:1")]
        [InlineData("Could not convert \"three\" to Int32", "take", "a", "three", "x")]
        [InlineData("Parameter \"o\" needs a value", "take", "a", "3", "x", "/o")]
        public void CommandLineMistakesEndInTheirMessageAndTheUsage(string expected, params string[] args)
        {
            var output = Run(args);

            Assert.StartsWith(expected, output);
            Assert.DoesNotContain("ran ", output);
            // Every mistake except an unknown action name is followed by the usage of Take.
            Assert.Equal(args[0] != "nope", output.Contains("Take  Takes every kind of parameter"));
        }

        [Fact]
        public void AnActionsExceptionEndsInItsMessage()
        {
            Assert.Equal("Invalid username", Run("fail").Trim());
        }

        [Fact]
        public void NoArgumentsWritesTheUsageOfEveryAction()
        {
            var output = Run();

            Assert.Contains("Take  Takes every kind of parameter", output);
            Assert.Contains("<name>", output);
            Assert.Contains("A name", output);
            Assert.Contains("[/option:value] (/o /opt)", output);
            Assert.Contains("Fail", output);
        }
    }

    public class CommonTests
    {
        [Theory]
        [InlineData(1, 1, true)]
        [InlineData(1, 100, true)]
        [InlineData(0, 10, false)]
        [InlineData(1, 0, false)]
        [InlineData(1, 101, false)]
        public void PagerIsValid_KeepsPageAndSizeInBounds(int pageNr, int pageSize, bool valid)
        {
            Assert.Equal(valid, Common.PagerIsValid(pageNr, pageSize));
        }

        [Theory]
        [InlineData(2, 3, true)]
        [InlineData(2, 2, false)]
        [InlineData(0, 5, false)]
        public void PageNrIsTooHigh_OnlyPastTheLastPage(int totalPages, int pageNr, bool tooHigh)
        {
            // With zero total pages no page number counts as too high, so an empty result never
            // trips this check.
            Assert.Equal(tooHigh, Common.PageNrIsTooHigh(new PagingInfo { TotalPages = totalPages }, pageNr));
        }

        [Fact]
        public void GetListItemNr_NumbersAcrossPages()
        {
            Assert.Equal(15, Common.GetListItemNr(4, 3, 5));
        }

        [Fact]
        public void GetValidGuid_RefusesWhatIsNoGuid()
        {
            Assert.Equal(new Guid("1cee3944-5c8e-4028-a06f-5557462bbb77"), Common.GetValidGuid("1cee3944-5c8e-4028-a06f-5557462bbb77", "Invalid id"));
            Assert.Equal("Invalid id", Assert.Throws<ArgumentException>(() => Common.GetValidGuid("1cee3944", "Invalid id")).Message);
            Assert.Throws<ArgumentNullException>(() => Common.GetValidGuid(null, "Invalid id"));
        }

        [Theory]
        [InlineData("en-US", "01-03-2011", 2011, 3, 1)]
        [InlineData("", "15-03-2011", 2011, 3, 15)]
        [InlineData("de-DE", "1-4-2011", 2011, 4, 1)]
        public void GetValidDate_ReadsDayMonthYearWhateverTheCulture(string culture, string value, int year, int month, int day)
        {
            var current = CultureInfo.CurrentCulture;
            // Setting an empty name selects the invariant culture.
            CultureInfo.CurrentCulture = new CultureInfo(culture);
            try
            {
                Assert.Equal(new DateTime(year, month, day), Common.GetValidDate(value, "Invalid start date"));
            }
            finally
            {
                // Restored in finally so a failed assertion cannot leave later tests running under
                // this culture.
                CultureInfo.CurrentCulture = current;
            }
        }

        [Theory]
        [InlineData("31-02-2011")]
        [InlineData("2011-03-15")]
        public void GetValidDate_RefusesOtherDates(string value)
        {
            Assert.Equal("Invalid start date", Assert.Throws<ArgumentException>(() => Common.GetValidDate(value, "Invalid start date")).Message);
        }

        [Fact]
        public void GetValidDecimal_RefusesWhatIsNoNumber()
        {
            // ToString uses the current culture, so the input matches whatever decimal separator
            // this machine uses.
            Assert.Equal(12.5m, Common.GetValidDecimal(12.5m.ToString(), "Invalid cost value"));
            Assert.Equal("Invalid cost value", Assert.Throws<ArgumentException>(() => Common.GetValidDecimal("twelve", "Invalid cost value")).Message);
            // Blank input throws ArgumentNullException, not the ArgumentException with the given
            // message.
            Assert.Throws<ArgumentNullException>(() => Common.GetValidDecimal(" ", "Invalid cost value"));
        }

        [Fact]
        public void GetBinding_SendsTheSignInOverHttpsOnly()
        {
            var client = new OrganizationServiceClient(Common.GetBinding(), new System.ServiceModel.EndpointAddress("http://localhost:8733/OrganizationService.svc"));
            client.ClientCredentials.UserName.UserName = "demo";
            client.ClientCredentials.UserName.Password = "demo-password";

            // The binding refuses a plain http address before any call reaches the service, so the
            // credentials are never sent.
            Assert.Contains("expected 'https'", Assert.Throws<ArgumentException>(() => client.GetAgencyList(new GetAgencyListRequest())).Message);
        }

        [Fact]
        public void GetContact_NeedsANameAndAnEmailAddress()
        {
            Assert.Equal("ann@example.com", Common.GetContact("Ann", "ann@example.com").Email);
            Assert.Equal("Contact email is not valid.", Assert.Throws<ArgumentException>(() => Common.GetContact("Ann", "ann.example.com")).Message);
            Assert.Throws<ArgumentNullException>(() => Common.GetContact("", "ann@example.com"));
            Assert.Throws<ArgumentNullException>(() => Common.GetContact("Ann", null));
        }
    }

    /// <summary>The mistakes that the code checks for, as they reach the user of the built program.</summary>
    [Collection("FFA stand-in")]
    public class MistakeTests
    {
        private readonly FfaStandIn _ffa;

        public MistakeTests(FfaStandIn ffa)
        {
            _ffa = ffa;
        }

        [Theory]
        [InlineData("Invalid username", "GetAgencyList")]
        [InlineData("Invalid devtoken", "GetAgencyList", "/u:demo", "/p:demo-password", "/t:not-a-guid")]
        [InlineData("Errors (1):\nKey: InvalidDevToken", "GetAgencyList", "/u:demo", "/p:demo-password", "/t:7dbbe29a-c46e-4b01-b6fa-5ad2108bb6e2")]
        [InlineData("unauthorized", "GetPublisherList", "/u:demo", "/p:wrong", "/t:53e1cf07-c668-45e0-b1ff-e3648c764360")]
        public void SignInMistakesEndInTheirMessage(string expected, params string[] args)
        {
            var output = _ffa.RunAs(args);

            Assert.Contains(expected, output);
            // Stack trace lines start with "   at ", so its absence shows the user only sees the
            // message.
            Assert.DoesNotContain("   at ", output);
        }

        [Theory]
        [InlineData("Index: 0, Key: InvalidName", "CreateSite", " ", "4348c2c7-83aa-4fd1-9f31-259a24f28e58")]
        [InlineData("Key: InvalidAgencyId", "GetClientListByAgencyId", "05743544-e174-46aa-a028-46a8c79ce10c")]
        [InlineData("page size must be between 1 and 100", "GetPublisherList", "/pagesize:101")]
        [InlineData("There is not page 9, maximum page nr is 1", "GetAgencyList", "/pagenr:9")]
        [InlineData("Invalid start date", "CreateCampaign", "x", "1cee3944-5c8e-4028-a06f-5557462bbb77", "p", "31-02-2011", "01-03-2011")]
        [InlineData("Invalid buy type value", "CreateScheduleItem", "1cee3944-5c8e-4028-a06f-5557462bbb77", "63111c1c-da31-418a-91cd-71863794a2a2", "CPX", "01-03-2011", "31-03-2011", "1", "1", "l", "f", "1", "1")]
        [InlineData("One or more campaign ids are invalid.", "GetCampaignsByIds", "1cee3944-5c8e-4028-a06f-5557462bbb77+nope")]
        public void CheckedMistakesEndInTheirMessage(string expected, params string[] args)
        {
            var output = _ffa.Run(args);

            Assert.Contains(expected, output);
            Assert.DoesNotContain("   at ", output);
        }
    }
}
