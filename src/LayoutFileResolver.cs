/*
 * When the requested page file lies outside the shell path and is missing on disk, logs an error,
 * then redirects to the configured layout-not-found URL, or only traces a warning if that setting
 * is empty.
 */
using System;
using System.IO;
using System.Web;
using Sitecore.Configuration;
using Sitecore.Data;
using Sitecore.Diagnostics;
using Sitecore.Pipelines.HttpRequest;
using Sitecore.Web;
namespace Sitecore.Support.Pipelines.HttpRequest
{
	public class LayoutFileResolver : HttpRequestProcessor
	{
		public override void Process(HttpRequestArgs args)
		{
			Assert.ArgumentNotNull(args, "args");
			if (Context.Page.FilePath != null && !Context.Page.FilePath.StartsWith("/sitecore/shell/"))
			{
				if (!File.Exists(HttpContext.Current.Server.MapPath(Context.Page.FilePath)))
				{
					ID id;
					// The layout item ID goes into the message only when it is neither null nor
					// empty.
					if (!ID.IsNullOrEmpty(id = Context.Item.Visualization.Layout.ID))
					{
						Log.Error("The file" + Context.Page.FilePath + " of the layout item (id: " + id + ") doesn't exist", this);
					}
					else
					{
						Log.Error("The file" + Context.Page.FilePath + " doesn't exist", this);
					}
					string url = Settings.LayoutNotFoundUrl;
					if (url.Length > 0)
					{
						WebUtil.Redirect(url);
					}
					else
					{
						Tracer.Warning("No layout found.");
					}
				}
			}
		}
	}
}
