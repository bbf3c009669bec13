using System.Collections.Generic;
using System.Linq;

namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     An order at Ricardo: its id, made of its positions and the order's key.
    /// </summary>
    public class Order
    {
        public string OrderID { get; set; }

        public static string GenerateOrderedId(ICollection<OrderPosition> positions, string hash)
        {
            return string.Join("-", positions.Select(p => p.ArticlId.GetValueOrDefault()).OrderBy(id => id)) + "-" + hash;
        }
    }
}
