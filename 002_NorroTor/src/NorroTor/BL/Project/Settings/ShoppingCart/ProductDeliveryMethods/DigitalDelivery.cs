using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods
{
    public class DigitalDelivery : ProductDeliveryMethod
    {
        /// <summary>Where the file to download comes from.</summary>
        public enum FileSourceType
        {
            Local,
            Remote,
        }

        /// <summary>
        /// Always Digital, so SetDeliveryMethodInstance files this under the Digital key.
        /// </summary>
        public override ProductDeliveryMethodType Type
        {
            get { return ProductDeliveryMethodType.Digital; }
        }

        /// <summary>
        /// Unset, this is Local, value 0.
        /// </summary>
        public FileSourceType SourceType { get; set; }

        public string Description { get; set; } = string.Empty;

        public string RemoteURL { get; set; } = string.Empty;

        public bool TemporaryDownloadLink { get; set; }

        /// <summary>
        /// Decimal, so fractions of a day can be stored.
        /// </summary>
        public decimal TemporaryDownloadLinkDays { get; set; }

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer LocalFileSource { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
