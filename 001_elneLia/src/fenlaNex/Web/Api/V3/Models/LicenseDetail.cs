namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary> Contains all details about a app license. </summary>
    public class LicenseDetail
    {
        /// <summary> Initializes a new instance of the <see cref="LicenseDetail"/> class. </summary>
        public LicenseDetail()
        {
        }

        /// <summary> Initializes a new instance of the <see cref="LicenseDetail"/> class. </summary>
        /// <param name="nextRefreshAt">  </param>
        /// <param name="refreshInterval">  </param>
        /// <param name="company">  </param>
        /// <param name="product">  </param>
        /// <param name="version">  </param>
        /// <param name="publicKey">  </param>
        /// <param name="clientId">  </param>
        /// <param name="userId">  </param>
        /// <param name="licenseId">  </param>
        /// <param name="customerKey">  </param>
        /// <param name="characteristics">  </param>
        /// <param name="components">  </param>
        /// <param name="expirationDate">  </param>
        /// <param name="publisherUrl">  </param>
        public LicenseDetail(System.DateTime nextRefreshAt, string refreshInterval, string company, string product, string version, string publicKey, System.Guid clientId, System.Guid userId, System.Guid licenseId, string customerKey, System.Collections.Generic.IList<Characteristic> characteristics, System.Collections.Generic.IList<string> components, System.DateTime expirationDate, string publisherUrl)
        {
            // Unlike the other models this constructor has no defaults, so every argument must be
            // passed; nulls are still accepted here and only Validate rejects them.
            NextRefreshAt = nextRefreshAt;
            RefreshInterval = refreshInterval;
            Company = company;
            Product = product;
            Version = version;
            PublicKey = publicKey;
            // ClientId, UserId and LicenseId are Guid values and cannot be null, so Validate does
            // not check them; an omitted JSON value leaves Guid.Empty.
            ClientId = clientId;
            UserId = userId;
            LicenseId = licenseId;
            CustomerKey = customerKey;
            Characteristics = characteristics;
            Components = components;
            // NextRefreshAt and ExpirationDate are non-nullable, so Validate has no null check for
            // them and a missing value stays DateTime.MinValue.
            ExpirationDate = expirationDate;
            PublisherUrl = publisherUrl;
        }

        /// <summary> Gets or sets the <see cref="NextRefreshAt"/>. </summary>
        [JsonProperty(PropertyName = "NextRefreshAt")]
        public System.DateTime NextRefreshAt { get; set; }

        /// <summary> Gets or sets the <see cref="RefreshInterval"/>. </summary>
        [JsonProperty(PropertyName = "RefreshInterval")]
        public string RefreshInterval { get; set; }

        /// <summary> Gets or sets the <see cref="Company"/>. </summary>
        [JsonProperty(PropertyName = "Company")]
        public string Company { get; set; }

        /// <summary> Gets or sets the <see cref="Product"/>. </summary>
        [JsonProperty(PropertyName = "Product")]
        public string Product { get; set; }

        /// <summary> Gets or sets the <see cref="Version"/>. </summary>
        [JsonProperty(PropertyName = "Version")]
        public string Version { get; set; }

        /// <summary> Gets or sets the <see cref="PublicKey"/>. </summary>
        [JsonProperty(PropertyName = "PublicKey")]
        public string PublicKey { get; set; }

        /// <summary> Gets or sets the <see cref="ClientId"/>. </summary>
        [JsonProperty(PropertyName = "ClientId")]
        public System.Guid ClientId { get; set; }

        /// <summary> Gets or sets the <see cref="UserId"/>. </summary>
        [JsonProperty(PropertyName = "UserId")]
        public System.Guid UserId { get; set; }

        /// <summary> Gets or sets the <see cref="LicenseId"/>. </summary>
        [JsonProperty(PropertyName = "LicenseId")]
        public System.Guid LicenseId { get; set; }

        /// <summary> Gets or sets the <see cref="CustomerKey"/>. </summary>
        [JsonProperty(PropertyName = "CustomerKey")]
        public string CustomerKey { get; set; }

        /// <summary> Gets or sets the <see cref="Characteristics"/>. </summary>
        [JsonProperty(PropertyName = "Characteristics")]
        public System.Collections.Generic.IList<Characteristic> Characteristics { get; set; }

        /// <summary> Gets or sets the <see cref="Components"/>. </summary>
        [JsonProperty(PropertyName = "Components")]
        public System.Collections.Generic.IList<string> Components { get; set; }

        /// <summary> Gets or sets the <see cref="ExpirationDate"/>. </summary>
        [JsonProperty(PropertyName = "ExpirationDate")]
        public System.DateTime ExpirationDate { get; set; }

        /// <summary> Gets or sets the <see cref="PublisherUrl"/>. </summary>
        [JsonProperty(PropertyName = "PublisherUrl")]
        public string PublisherUrl { get; set; }

        /// <summary> Validate the object. </summary>
        /// <exception cref="ValidationException"> Thrown if validation fails. </exception>
        public virtual void Validate()
        {
            // Checks run in a fixed order and the first null found throws, so the exception names
            // only that one property even if later ones are null too.
            if (RefreshInterval == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, nameof(RefreshInterval));
            }
            if (Company == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, nameof(Company));
            }
            if (Product == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, nameof(Product));
            }
            if (Version == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, nameof(Version));
            }
            if (PublicKey == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, nameof(PublicKey));
            }
            if (CustomerKey == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, nameof(CustomerKey));
            }
            // An empty Characteristics or Components list passes; only null is rejected.
            if (Characteristics == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, nameof(Characteristics));
            }
            if (Components == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, nameof(Components));
            }
            if (PublisherUrl == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, nameof(PublisherUrl));
            }
            // This guard is always true here because a null list has already thrown above.
            if (Characteristics != null)
            {
                foreach (var element in Characteristics)
                {
                    // Null entries in Characteristics are skipped rather than rejected; only
                    // non-null entries are validated and may throw.
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
