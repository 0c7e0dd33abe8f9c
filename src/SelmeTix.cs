/*
 * Renders a SharePoint web part with three image links that call a text zoom script loaded from an
 * embedded JavaScript resource: smaller, default and larger font size. Each icon comes from its
 * shared property when that is set, otherwise from an embedded GIF served through the page's web
 * resource URL. CreateChildControls builds this markup only after
 * LicenseManager.Instance.ValidateKey passes. Any exception while building it replaces the links
 * with an error notice and is handed to ArkUI.Instance.PrintException.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;

using Microsoft.SharePoint.WebControls;
using Microsoft.SharePoint.WebPartPages;

[assembly: WebResource("GalvoRix.fontup.gif", "image/gif")]
[assembly: WebResource("GalvoRix.fontdown.gif", "image/gif")]
[assembly: WebResource("GalvoRix.fontreset.gif", "image/gif")]
[assembly: WebResource("GalvoRix.GalvoRixTextZoom.js", "text/javascript")]

namespace GalvoRix
{

	[XmlRoot(Namespace = "GalvoRix"),
		DisplayName("GalvoRix.com Active Text Zoom Web Part"),
		Category("GalvoRix.com")]
	public class SelmeTix : Microsoft.SharePoint.WebPartPages.WebPart
	{
        #region FIELDS

	    /// <summary>
	    /// Shared storage means one value applies to every user of the page; leaving it null or
	    /// empty makes GetIncreaseURL fall back to the embedded icon.
	    /// </summary>
	    [
	    Category("GalvoRix.com Active Text Zoom Web Part"),
	    Browsable(true),
	    WebPartStorage(Storage.Shared),
	    FriendlyName("Custom Increase Icon (optional)")
	    ]
	    public string IncreaseUrl { get; set; }

	    [
	    Category("GalvoRix.com Active Text Zoom Web Part"),
	    Browsable(true),
	    WebPartStorage(Storage.Shared),
	    FriendlyName("Custom Decrease Icon (optional)")
	    ]
	    public string DecreaseUrl { get; set; }

	    [
	    Category("GalvoRix.com Active Text Zoom Web Part"),
	    Browsable(true),
	    WebPartStorage(Storage.Shared),
	    FriendlyName("Custom Reset Site Icon (optional)")
	    ]
	    public string ResetUrl { get; set; }
	    #endregion

        protected string GetIncreaseURL()
        {
            // Only null and "" trigger the fallback; a whitespace-only value such as " " is
            // returned unchanged.
            if (IncreaseUrl != null && IncreaseUrl != "")
                return (IncreaseUrl);
            else
                return Page.ClientScript.GetWebResourceUrl(this.GetType(), "GalvoRix.fontup.gif");
        }

        protected string GetDecreaseURL()
        {
            if (DecreaseUrl != null && DecreaseUrl != "")
                return (DecreaseUrl);
            else
                return Page.ClientScript.GetWebResourceUrl(this.GetType(), "GalvoRix.fontdown.gif");
        }

        protected string GetResetURL()
        {
            if (ResetUrl != null && ResetUrl != "")
                return (ResetUrl);
            else
                return Page.ClientScript.GetWebResourceUrl(this.GetType(), "GalvoRix.fontreset.gif");
        }

        protected string GetJavaScriptURL()
        {
            return Page.ClientScript.GetWebResourceUrl(this.GetType(), "GalvoRix.GalvoRixTextZoom.js");
        }

        /// <summary>
        /// The Replace ensures single quotes end up as &amp;#39;, because the markup in
        /// CreateChildControls wraps attribute values in single quotes; for example a'b becomes
        /// a&amp;#39;b.
        /// </summary>
        private static string EncodeAttribute(string value)
        {
            return HttpUtility.HtmlAttributeEncode(value).Replace("'", "&#39;");
        }

        protected override void CreateChildControls()
        {

            try
            {
                // The exception thrown here is caught below, so a failed check shows the error
                // notice instead of the links.
                if (!LicenseManager.Instance.ValidateKey("ActiveTextZoomWebPart"))
                    throw new LicenseException("<strong><u>Your trial license has expired.</u> Please purchase a valid license from http://www.vendor.example/ if you wish to continue using this product.</strong>");

                // The script tag comes before the anchors; the links pass -1 and 1 to ZoomTextSize
                // for smaller and larger text.
                Controls.Add(new LiteralControl(@"
<script language='javascript' type='text/javascript' src='" + GetJavaScriptURL() + @"'></script>
<a href='javascript:GalvoRixTextZoom.ZoomTextSize(-1);'><img src='" + EncodeAttribute(GetDecreaseURL()) + @"' alt='Smaller font size' border='0' align='absmiddle' /></a>
<a href='javascript:GalvoRixTextZoom.ResetTextSize();'><img src='" + EncodeAttribute(GetResetURL()) + @"' alt='Default font size' border='0' align='absmiddle' /></a>
<a href='javascript:GalvoRixTextZoom.ZoomTextSize(1);'><img src='" + EncodeAttribute(GetIncreaseURL()) + @"' alt='Larger font size' border='0' align='absmiddle' /></a>
                "));
            }
            catch (Exception ex)
            {
                // The generic notice is added first, and the exception itself is then given to
                // PrintException together with this web part.
                this.Controls.Add(new LiteralControl("<strong>Unable to render the web part. Please open properties and review the settings.</strong><br /><br />"));
                ArkUI.Instance.PrintException(this, ex);
            }
        }

	}
}
