// Stand-in for Silverlight's static DesignerProperties.IsInDesignTool.
namespace System.ComponentModel
{
    public static class SilverlightDesignerProperties
    {
        extension(DesignerProperties)
        {
            public static bool IsInDesignTool
            {
                get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
            }
        }
    }
}
