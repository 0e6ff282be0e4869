using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.Seo
{
    /// <summary>
    /// Advanced SEO settings. Every reference member starts non-null, and Clone goes through
    /// ProjectCloner.DeepClone rather than a memberwise copy.
    /// </summary>
    public class InfoAdvSeo : ICloneable
    {
        public bool CreateRobotsTXT { get; set; }

        public bool CreateSitemap { get; set; }

        public bool DontShowAnalyticsMsg { get; set; }

        public bool EnableRichDataTypes { get; set; }

        public string RobotsTXT { get; set; } = string.Empty;

        public string WebmasterToolsCode { get; set; } = string.Empty;

        /// <summary>
        /// Declared as GoogleAnalytics but created as a GoogleAnalytics4, so a fresh instance
        /// already holds that subclass.
        /// </summary>
        public global::NorroTor.BL.Project.Settings.Analytics.GoogleAnalytics Analytics { get; set; } = new global::NorroTor.BL.Project.Settings.Analytics.GoogleAnalytics4();

        public bool ConvertImagesToWebP { get; set; }

        public bool EnableAnalytics { get; set; }

        public bool EnableGZip { get; set; }

        /// <summary>
        /// Unset, this holds the enum's value 0.
        /// </summary>
        public global::NorroTor.Core.Helpers.ImageOptimizer.OptimizationLevel ImageOptimizationLevel { get; set; }

        public global::NorroTor.BL.Project.Settings.Seo.LocalBusinessData LocalBusiness { get; set; } = new global::NorroTor.BL.Project.Settings.Seo.LocalBusinessData();

        public bool MinifyContent { get; set; }

        public global::NorroTor.BL.Project.Settings.Seo.TitleTagFormat TitleTagFormat { get; set; } = new global::NorroTor.BL.Project.Settings.Seo.TitleTagFormat();

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
