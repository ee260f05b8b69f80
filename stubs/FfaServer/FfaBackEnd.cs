// A stand-in for the FFA back end: the operations of the FFA web services v4 that TestAPIApp calls,
// worked out on an in-memory store that starts from seed.json.

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Text.Json;
using TestAPIApp;

namespace FfaServer
{
    public class SeedUser
    {
        public string Name { get; set; }
        public string Password { get; set; }
        public Guid DevToken { get; set; }
        public List<Guid> Agencies { get; set; }
    }

    public class SeedClient
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }

    public class SeedAgency
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public List<SeedClient> Clients { get; set; }
    }

    public class SeedSite
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public class SeedPublisher
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public List<SeedSite> Sites { get; set; }
    }

    public class Seed
    {
        public List<SeedUser> Users { get; set; }
        public List<SeedAgency> Agencies { get; set; }
        public List<SeedPublisher> Publishers { get; set; }
    }

    public class Session
    {
        public SeedUser User;
        public string BaseUrl;
    }

    public class FfaBackEnd
    {
        private static readonly string[] ReportTemplates = { "CampaignReport", "BasicCampaignReport", "StandardReport" };

        private readonly object _lock = new object();
        private readonly Seed _seed;
        private readonly List<CampaignDto> _campaigns = new List<CampaignDto>();
        private readonly Dictionary<Guid, List<ScheduleItemDto>> _scheduleItems = new Dictionary<Guid, List<ScheduleItemDto>>();
        private readonly Dictionary<Guid, string> _reports = new Dictionary<Guid, string>();

        private FfaBackEnd(Seed seed)
        {
            _seed = seed;
        }

        public static FfaBackEnd Load(string path)
        {
            var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
            return new FfaBackEnd(JsonSerializer.Deserialize<Seed>(File.ReadAllText(path), options));
        }

        public IEnumerable<SeedUser> Users
        {
            get { return _seed.Users; }
        }

        /// <summary>The user that an HTTP Basic Authorization header names with the right password, else null.</summary>
        public SeedUser SignIn(string authorization)
        {
            if (!authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            string[] credentials;
            try
            {
                credentials = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim())).Split(new[] { ':' }, 2);
            }
            catch (FormatException)
            {
                return null;
            }
            return _seed.Users.FirstOrDefault(user => credentials.Length == 2 && user.Name == credentials[0] && user.Password == credentials[1]);
        }

        /// <summary>Checks the request's developer token, then runs the operation of that name.</summary>
        public object Invoke(string operation, object request, Session session)
        {
            if (!session.User.DevToken.Equals(request.GetType().GetField("DevToken").GetValue(request)))
            {
                throw Fault("InvalidDevToken", "The developer token is not valid for this user.");
            }
            var method = GetType().GetMethod(operation);
            if (method == null)
            {
                throw new FaultException("Operation " + operation + " is not supported by this stand-in.");
            }
            object response;
            lock (_lock)
            {
                response = method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, new[] { request, session }, null);
            }
            foreach (var field in response.GetType().GetFields().Where(f => f.Name == "Errors" || f.Name == "BatchErrors"))
            {
                if (field.GetValue(response) == null)
                {
                    field.SetValue(response, Array.CreateInstance(field.FieldType.GetElementType(), 0));
                }
            }
            return response;
        }

        public string GetReportCsv(Guid id)
        {
            lock (_lock)
            {
                string csv;
                return _reports.TryGetValue(id, out csv) ? csv : null;
            }
        }

        #region Organization

        public GetAgencyListResponse GetAgencyList(GetAgencyListRequest request, Session session)
        {
            PagingInfo pagingInfo;
            var agencies = Page(_seed.Agencies.Where(a => session.User.Agencies.Contains(a.Id))
                .Select(a => new AgencyDto { Id = a.Id, Name = a.Name }), request.Paging, out pagingInfo);
            return new GetAgencyListResponse { Agencies = agencies, PagingInfo = pagingInfo };
        }

        public GetClientListByAgencyIdResponse GetClientListByAgencyId(GetClientListByAgencyIdRequest request, Session session)
        {
            var agency = _seed.Agencies.FirstOrDefault(a => a.Id == request.AgencyId && session.User.Agencies.Contains(a.Id));
            if (agency == null)
            {
                throw Fault("InvalidAgencyId", "No agency with id " + request.AgencyId + " for this user.");
            }
            PagingInfo pagingInfo;
            var clients = Page(agency.Clients.Select(c => new ClientDto { Id = c.Id, Name = c.Name, Code = c.Code, AgencyName = agency.Name }),
                request.Paging, out pagingInfo);
            return new GetClientListByAgencyIdResponse { Clients = clients, PagingInfo = pagingInfo };
        }

        public GetPublisherListResponse GetPublisherList(GetPublisherListRequest request, Session session)
        {
            var contains = request.Filter == null || request.Filter.Search == null ? null : request.Filter.Search.Contains;
            PagingInfo pagingInfo;
            var publishers = Page(_seed.Publishers
                .Where(p => contains == null || p.Name.Contains(contains, StringComparison.OrdinalIgnoreCase))
                .Select(p => new PublisherDto { Id = p.Id, Name = p.Name }), request.Paging, out pagingInfo);
            return new GetPublisherListResponse { Publishers = publishers, PagingInfo = pagingInfo };
        }

        public GetSiteListByPublisherIdResponse GetSiteListByPublisherId(GetSiteListByPublisherIdRequest request, Session session)
        {
            var publisher = _seed.Publishers.FirstOrDefault(p => p.Id == request.PublisherId);
            if (publisher == null)
            {
                throw Fault("InvalidPublisherId", "No publisher with id " + request.PublisherId + ".");
            }
            PagingInfo pagingInfo;
            var sites = Page(publisher.Sites.Select(s => new SiteDto { Id = s.Id, Name = s.Name, PublisherId = publisher.Id, PublisherName = publisher.Name }),
                request.Paging, out pagingInfo);
            return new GetSiteListByPublisherIdResponse { Sites = sites, PagingInfo = pagingInfo };
        }

        public CreateSitesResponse CreateSites(CreateSitesRequest request, Session session)
        {
            var sites = request.Sites ?? new SiteDto[0];
            Func<SiteDto, Guid> publisherIdOf = site => site.PublisherId != Guid.Empty ? site.PublisherId : request.PublisherId;
            Func<SiteDto, SeedPublisher> publisherOf = site => _seed.Publishers.FirstOrDefault(p => p.Id == publisherIdOf(site));
            ThrowBatchErrors(sites.Select((site, index) =>
                string.IsNullOrWhiteSpace(site.Name) ? BatchError(index, "InvalidName", "A site needs a name.")
                : publisherOf(site) == null ? BatchError(index, "InvalidPublisherId", "No publisher with id " + publisherIdOf(site) + ".")
                : null));

            var ids = sites.Select(site =>
            {
                var created = new SeedSite { Id = Guid.NewGuid(), Name = site.Name };
                publisherOf(site).Sites.Add(created);
                return created.Id;
            }).ToArray();
            return new CreateSitesResponse { SiteIds = ids };
        }

        #endregion

        #region Campaign

        public GetCampaignListByClientIdResponse GetCampaignListByClientId(GetCampaignListByClientIdRequest request, Session session)
        {
            PagingInfo pagingInfo;
            var campaigns = Page(_campaigns.Where(c => c.ClientId == request.ClientId), request.Paging, out pagingInfo);
            return new GetCampaignListByClientIdResponse { Campaigns = campaigns, PagingInfo = pagingInfo };
        }

        public GetCampaignsByIdsResponse GetCampaignsByIds(GetCampaignsByIdsRequest request, Session session)
        {
            var ids = request.CampaignIds ?? new Guid[0];
            return new GetCampaignsByIdsResponse
            {
                Campaigns = ids.Select(FindCampaign).Where(c => c != null).ToArray(),
                Errors = ids.Where(id => FindCampaign(id) == null)
                    .Select(id => new Error { ErrorKey = "CampaignNotFound", Message = "No campaign with id " + id + "." }).ToArray()
            };
        }

        public CreateCampaignsResponse CreateCampaigns(CreateCampaignsRequest request, Session session)
        {
            var campaigns = request.Campaigns ?? new CampaignDto[0];
            Func<CampaignDto, Guid> clientIdOf = campaign => request.ClientId != Guid.Empty ? request.ClientId : campaign.ClientId;
            ThrowBatchErrors(campaigns.Select((campaign, index) =>
                FindClient(clientIdOf(campaign)) == null ? BatchError(index, "InvalidClientId", "No client with id " + clientIdOf(campaign) + ".")
                : CampaignError(campaign, index)));

            var ids = campaigns.Select(campaign =>
            {
                var client = FindClient(clientIdOf(campaign));
                campaign.Id = Guid.NewGuid();
                campaign.ClientId = client.Id;
                campaign.ClientName = client.Name;
                campaign.ClientCode = client.Code;
                campaign.Code = (_campaigns.Count(c => c.ClientId == client.Id) + 1).ToString("000");
                campaign.SupplementaryReports = campaign.SupplementaryReports ?? new CampaignReportsDto();
                campaign.OtherMedia = campaign.OtherMedia ?? new CampaignOtherMediaDto();
                campaign.Demographic = campaign.Demographic ?? new CampaignDemographicDto();
                campaign.Budget = campaign.Budget ?? new CampaignBudgetDto();
                _campaigns.Add(campaign);
                return campaign.Id;
            }).ToArray();
            return new CreateCampaignsResponse { CampaignIds = ids };
        }

        public UpdateCampaignsResponse UpdateCampaigns(UpdateCampaignsRequest request, Session session)
        {
            var campaigns = request.Campaigns ?? new CampaignDto[0];
            ThrowBatchErrors(campaigns.Select((campaign, index) =>
                FindCampaign(campaign.Id) == null ? BatchError(index, "CampaignNotFound", "No campaign with id " + campaign.Id + ".")
                : CampaignError(campaign, index)));

            foreach (var campaign in campaigns)
            {
                var stored = FindCampaign(campaign.Id);
                campaign.ClientId = stored.ClientId;
                campaign.ClientName = stored.ClientName;
                campaign.ClientCode = stored.ClientCode;
                campaign.Code = stored.Code;
                _campaigns[_campaigns.IndexOf(stored)] = campaign;
            }
            return new UpdateCampaignsResponse();
        }

        #endregion

        #region Campaign schedule

        public GetMediaScheduleResponse GetMediaSchedule(GetMediaScheduleRequest request, Session session)
        {
            var items = ScheduleOf(request.CampaignId);
            PagingInfo pagingInfo;
            var page = Page(items, request.Paging, out pagingInfo);
            return new GetMediaScheduleResponse { MediaSchedule = page, PagingInfo = pagingInfo, TotalSpend = items.Sum(i => i.Cost) };
        }

        public CreateScheduleItemsResponse CreateScheduleItems(CreateScheduleItemsRequest request, Session session)
        {
            var items = request.ScheduleItems ?? new ScheduleItemDto[0];
            ThrowBatchErrors(items.Select((item, index) =>
                FindCampaign(request.CampaignId) == null ? BatchError(index, "InvalidCampaignId", "No campaign with id " + request.CampaignId + ".")
                : ScheduleItemError(item, index)));

            var schedule = ScheduleOf(request.CampaignId);
            var ids = items.Select(item =>
            {
                item.Id = Guid.NewGuid();
                item.Rate = RateOf(item);
                schedule.Add(item);
                return item.Id.Value;
            }).ToArray();
            return new CreateScheduleItemsResponse { ScheduleItemIds = ids };
        }

        public UpdateScheduleItemsResponse UpdateScheduleItems(UpdateScheduleItemsRequest request, Session session)
        {
            var items = request.ScheduleItems ?? new ScheduleItemDto[0];
            var schedule = FindCampaign(request.CampaignId) == null ? new List<ScheduleItemDto>() : ScheduleOf(request.CampaignId);
            ThrowBatchErrors(items.Select((item, index) =>
                !schedule.Any(s => s.Id == item.Id) ? BatchError(index, "ScheduleItemNotFound", "No schedule item with id " + item.Id + " in campaign " + request.CampaignId + ".")
                : ScheduleItemError(item, index)));

            foreach (var item in items)
            {
                item.Rate = RateOf(item);
                schedule[schedule.FindIndex(s => s.Id == item.Id)] = item;
            }
            return new UpdateScheduleItemsResponse();
        }

        #endregion

        #region Report

        public CreateReportResponse CreateReport(CreateReportRequest request, Session session)
        {
            if (FindCampaign(request.CampaignId) == null)
            {
                throw Fault("InvalidCampaignId", "No campaign with id " + request.CampaignId + ".");
            }
            if (!ReportTemplates.Contains(request.ReportTemplate))
            {
                throw Fault("InvalidReportTemplate", "The report template must be one of " + string.Join(", ", ReportTemplates) + ".");
            }
            var filter = request.DateFilter;
            if (filter == null || !IsValidRange(filter.StartDate, filter.EndDate))
            {
                throw Fault("InvalidDateRange", "The report's end date precedes its start date.");
            }

            var csv = new StringBuilder("ScheduleItemId,Name,BuyType,StartDate,EndDate,Cost,Rate,Volume,Location,Format,SiteId\n");
            foreach (var item in ScheduleOf(request.CampaignId).Where(i => ToDateTime(i.StartDate) <= ToDateTime(filter.EndDate) && ToDateTime(i.EndDate) >= ToDateTime(filter.StartDate)))
            {
                csv.AppendLine(string.Join(",", item.Id, Quote(item.Name), item.BuyType, Format(item.StartDate), Format(item.EndDate), item.Cost, item.Rate, item.Volume,
                    Quote(item.Location.Name), Quote(item.Location.FormatName + " (" + item.Location.FormatWidth + "x" + item.Location.FormatHeight + ")"), item.Location.SiteId));
            }
            var id = Guid.NewGuid();
            _reports[id] = csv.ToString();
            return new CreateReportResponse { ReportId = id };
        }

        public PollReportResponse PollReport(PollReportRequest request, Session session)
        {
            if (!_reports.ContainsKey(request.ReportId))
            {
                throw Fault("InvalidReportId", "No report with id " + request.ReportId + ".");
            }
            return new PollReportResponse
            {
                ReportId = request.ReportId,
                ReportStatus = ReportStatus.Completed,
                DownloadURL = session.BaseUrl + "/reports/" + request.ReportId + ".csv"
            };
        }

        #endregion

        #region Rules

        private static T[] Page<T>(IEnumerable<T> all, Paging paging, out PagingInfo pagingInfo)
        {
            paging = paging ?? new Paging { PageNr = 1, PageSize = 10 };
            if (paging.PageNr < 1 || paging.PageSize < 1 || paging.PageSize > 100)
            {
                throw Fault("InvalidPaging", "Page nr must be 1 or higher and page size between 1 and 100.");
            }
            var items = all.ToList();
            pagingInfo = new PagingInfo
            {
                CurrentPage = paging.PageNr,
                TotalItems = items.Count,
                TotalPages = (items.Count + paging.PageSize - 1) / paging.PageSize
            };
            return items.Skip((paging.PageNr - 1) * paging.PageSize).Take(paging.PageSize).ToArray();
        }

        private static BatchError CampaignError(CampaignDto campaign, int index)
        {
            return string.IsNullOrWhiteSpace(campaign.Name) ? BatchError(index, "InvalidName", "A campaign needs a name.")
                : !IsValidRange(campaign.StartDate, campaign.EndDate) ? BatchError(index, "InvalidDateRange", "The campaign's end date precedes its start date.")
                : null;
        }

        private BatchError ScheduleItemError(ScheduleItemDto item, int index)
        {
            var siteId = item.Location == null ? Guid.Empty : item.Location.SiteId;
            return !_seed.Publishers.SelectMany(p => p.Sites).Any(s => s.Id == siteId) ? BatchError(index, "InvalidSiteId", "No site with id " + siteId + ".")
                : !Enum.IsDefined(item.BuyType) || item.BuyType == BuyType.Unknown ? BatchError(index, "InvalidBuyType", "Unknown buy type " + item.BuyType + ".")
                : !IsValidRange(item.StartDate, item.EndDate) ? BatchError(index, "InvalidDateRange", "The schedule item's end date precedes its start date.")
                : null;
        }

        /// <summary>CPM: the cost of a thousand; CPC and CPA: the cost of one; Fixed and Bonus: the cost itself.</summary>
        private static decimal RateOf(ScheduleItemDto item)
        {
            if (item.BuyType == BuyType.Fixed || item.BuyType == BuyType.Bonus || item.Volume == 0)
            {
                return item.Cost;
            }
            return Math.Round(item.Cost / item.Volume * (item.BuyType == BuyType.CPM ? 1000 : 1), 4);
        }

        private static bool IsValidRange(Date start, Date end)
        {
            return start != null && end != null && ToDateTime(end) >= ToDateTime(start);
        }

        private static DateTime ToDateTime(Date date)
        {
            return new DateTime(date.Year, date.Month, date.Day);
        }

        private static string Format(Date date)
        {
            return ToDateTime(date).ToString("dd-MM-yyyy");
        }

        private static string Quote(string value)
        {
            return "\"" + (value ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        private SeedClient FindClient(Guid id)
        {
            return _seed.Agencies.SelectMany(a => a.Clients).FirstOrDefault(c => c.Id == id);
        }

        private CampaignDto FindCampaign(Guid id)
        {
            return _campaigns.FirstOrDefault(c => c.Id == id);
        }

        private List<ScheduleItemDto> ScheduleOf(Guid campaignId)
        {
            if (FindCampaign(campaignId) == null)
            {
                throw Fault("InvalidCampaignId", "No campaign with id " + campaignId + ".");
            }
            List<ScheduleItemDto> items;
            if (!_scheduleItems.TryGetValue(campaignId, out items))
            {
                _scheduleItems[campaignId] = items = new List<ScheduleItemDto>();
            }
            return items;
        }

        private static BatchError BatchError(int index, string key, string message)
        {
            return new BatchError { Index = index, ErrorKey = key, Message = message };
        }

        private static void ThrowBatchErrors(IEnumerable<BatchError> errors)
        {
            var failed = errors.Where(e => e != null).ToArray();
            if (failed.Length > 0)
            {
                throw new FaultException<ServiceFaultBatchDetail>(new ServiceFaultBatchDetail { Errors = failed }, "One or more items failed.");
            }
        }

        private static FaultException<ServiceFaultDetail> Fault(string key, string message)
        {
            return new FaultException<ServiceFaultDetail>(new ServiceFaultDetail { Errors = new[] { new Error { ErrorKey = key, Message = message } } }, message);
        }

        #endregion
    }
}
