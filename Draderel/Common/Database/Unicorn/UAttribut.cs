using System.Collections.Generic;
using Draderel.Interface;
using Newtonsoft.Json;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     An attribute name the Unicorn knows (tAttribut), with its type and the shops that use it ("|1|7|").
    /// </summary>
    public class UAttribut
    {
        public const string TableName = "tAttribut";

        public UAttribut()
        {
            ArtikelAttribut_Arr = new List<ArtikelAttribut>();
        }

        /// <summary>A copy of the attribute; an empty one of none.</summary>
        public UAttribut(UAttribut other)
            : this()
        {
            if (other != null)
            {
                Id = other.Id;
                Name = other.Name;
                DataType = other.DataType;
                ShopArray = other.ShopArray;
                ArtikelAttribut_Arr.AddRange(other.ArtikelAttribut_Arr);
            }
        }

        [JsonProperty("kAttribut")]
        public long? Id { get; set; }

        [JsonProperty("cName")]
        public string Name { get; set; }

        [JsonProperty("cDataType")]
        public string DataType { get; set; }

        [JsonProperty("cShopArray")]
        public string ShopArray { get; set; }

        /// <summary>Values of the attribute met with it.</summary>
        [JsonIgnore]
        public List<ArtikelAttribut> ArtikelAttribut_Arr { get; }

        public static class QueryField
        {
            public static readonly QueryColumn Name = new QueryColumn("cName");
        }
    }
}
