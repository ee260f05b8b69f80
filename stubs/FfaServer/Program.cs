// A stand-in for the FFA web services v4 back end: OrganizationService.svc, CampaignService.svc and
// ReportService.svc as SOAP 1.1 over https on this machine, with HTTP Basic sign-in, seeded from
// seed.json and keeping what is created in memory while it runs. Start: dotnet run --project stubs/FfaServer
// (listens on https://localhost:8733 with the ASP.NET Core development certificate, the serviceurl of
// src/App.config; --urls moves it).

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using TestAPIApp;

namespace FfaServer
{
    public class Program
    {
        private static readonly Dictionary<string, Type> Services = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            { "/OrganizationService.svc", typeof(OrganizationService) },
            { "/CampaignService.svc", typeof(CampaignService) },
            { "/ReportService.svc", typeof(ReportService) }
        };

        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            if (builder.Configuration["urls"] == null)
            {
                builder.WebHost.UseUrls("https://localhost:8733");
            }
            builder.Logging.SetMinimumLevel(LogLevel.Warning);

            var app = builder.Build();
            var backEnd = FfaBackEnd.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));

            app.MapGet("/reports/{id}.csv", (Guid id) =>
            {
                var csv = backEnd.GetReportCsv(id);
                return csv == null ? Results.NotFound() : Results.Text(csv, "text/csv");
            });
            app.MapPost("/{service}.svc", context => HandleSoap(context, backEnd));

            app.Lifetime.ApplicationStarted.Register(() =>
            {
                Console.WriteLine("FFA stand-in listening on {0}", string.Join(", ", app.Urls));
                foreach (var user in backEnd.Users)
                {
                    Console.WriteLine("user: {0}  password: {1}  developer token: {2}", user.Name, user.Password, user.DevToken);
                }
            });
            app.Run();
        }

        private static async Task HandleSoap(HttpContext context, FfaBackEnd backEnd)
        {
            Type contract;
            if (!Services.TryGetValue(context.Request.Path, out contract))
            {
                context.Response.StatusCode = 404;
                return;
            }

            var user = backEnd.SignIn(context.Request.Headers.Authorization.ToString());
            if (user == null)
            {
                context.Response.StatusCode = 401;
                context.Response.Headers.WWWAuthenticate = "Basic realm=\"FFA\"";
                return;
            }

            var body = new MemoryStream();
            await context.Request.Body.CopyToAsync(body);

            var action = context.Request.Headers["SOAPAction"].ToString().Trim('"');
            var operation = contract.GetMethods().FirstOrDefault(method =>
            {
                var attribute = method.GetCustomAttribute<OperationContractAttribute>();
                return attribute != null && !attribute.AsyncPattern && attribute.Action == action;
            });

            Message reply;
            try
            {
                if (operation == null)
                {
                    throw new FaultException("Unknown action " + action);
                }
                var requestMessage = Message.CreateMessage(XmlDictionaryReader.CreateTextReader(body.ToArray(), XmlDictionaryReaderQuotas.Max), int.MaxValue, MessageVersion.Soap11);
                var request = TypedMessageConverter.Create(operation.GetParameters()[0].ParameterType, action).FromMessage(requestMessage);
                var baseUrl = context.Request.Scheme + "://" + context.Request.Host;
                var response = backEnd.Invoke(operation.Name, request, new Session { User = user, BaseUrl = baseUrl });
                reply = TypedMessageConverter.Create(operation.ReturnType, null).ToMessage(response, MessageVersion.Soap11);
            }
            catch (FaultException fault)
            {
                var detail = fault.GetType().IsGenericType ? fault.GetType().GetProperty("Detail").GetValue(fault) : null;
                reply = Message.CreateMessage(MessageVersion.Soap11, FaultCode.CreateSenderFaultCode(null), fault.Message, detail, null);
                context.Response.StatusCode = 500;
            }

            var output = new MemoryStream();
            using (var writer = XmlDictionaryWriter.CreateTextWriter(output, Encoding.UTF8, false))
            {
                reply.WriteMessage(writer);
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            await context.Response.Body.WriteAsync(output.ToArray());
        }
    }
}
