// Stand-in for the CMS host: the members that the step calls, and the host's part for one request.
using System;
using System.Web;
using System.Web.Hosting;
namespace Sitecore
{
	public static class Context
	{
		public static class Page { public static string FilePath; }
		public static class Item { public static class Visualization { public static class Layout { public static Data.ID ID; } } }
	}
	public static class Host
	{
		public static void Main(string[] args)
		{
			AppDomain.CurrentDomain.SetData(".appPath", args[0]);
			AppDomain.CurrentDomain.SetData(".appVPath", "/");
			HttpContext.Current = new HttpContext(new SimpleWorkerRequest("", "", Console.Out));
			Context.Page.FilePath = args[1];
			if (args.Length > 2) Context.Item.Visualization.Layout.ID = new Data.ID { Guid = new Guid(args[2]) };
			new Support.Pipelines.HttpRequest.LayoutFileResolver().Process(new Pipelines.HttpRequest.HttpRequestArgs());
			Console.WriteLine(HttpContext.Current.Response.RedirectLocation);
		}
	}
}
namespace Sitecore.Data
{
	public class ID
	{
		public Guid Guid;
		public static bool IsNullOrEmpty(ID id) { return id == null || id.Guid == Guid.Empty; }
		public override string ToString() { return Guid.ToString("B"); }
	}
}
namespace Sitecore.Configuration
{
	public static class Settings { public static string LayoutNotFoundUrl = Environment.GetEnvironmentVariable("LayoutNotFoundUrl") ?? ""; }
}
namespace Sitecore.Diagnostics
{
	public static class Assert { public static void ArgumentNotNull(object argument, string name) { if (argument == null) throw new ArgumentNullException(name); } }
	public static class Log { public static void Error(string message, object owner) { Console.WriteLine("ERROR " + message); } }
	public static class Tracer { public static void Warning(string message) { Console.WriteLine("WARN " + message); } }
}
namespace Sitecore.Pipelines.HttpRequest
{
	public class HttpRequestArgs { }
	public abstract class HttpRequestProcessor { public abstract void Process(HttpRequestArgs args); }
}
namespace Sitecore.Web
{
	public static class WebUtil { public static void Redirect(string url) { HttpContext.Current.Response.Redirect(url, false); } }
}
