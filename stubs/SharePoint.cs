// Stand-in for SharePoint, the host: only the members that SelmeTix uses.
using System;

namespace Microsoft.SharePoint.WebControls
{
}

namespace Microsoft.SharePoint.WebPartPages
{
    public class WebPart : System.Web.UI.WebControls.Panel
    {
    }

    public enum Storage { Shared }

    public class WebPartStorageAttribute : Attribute
    {
        public WebPartStorageAttribute(Storage storage) { }
    }

    public class FriendlyNameAttribute : Attribute
    {
        public FriendlyNameAttribute(string name) { }
    }
}
