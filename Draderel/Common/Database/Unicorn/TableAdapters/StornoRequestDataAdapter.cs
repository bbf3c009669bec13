using System;
using System.Collections.Generic;
using Draderel.Interface;

namespace Draderel.Common.Database.Unicorn.TableAdapters
{
    /// <summary>
    ///     The cancellations the Unicorn is to tell the shops' marketplaces (tStornoRequest), and how far each got.
    /// </summary>
    public class StornoRequestDataAdapter : UnicornDataAdapter
    {
        /// <summary>
        ///     The shop's cancellations, each a task that, when reported done or failed, records the state its cancellation
        ///     then has (<see cref="MappingObject.Status"/>).
        /// </summary>
        public List<ResultTask<Storno>> GetCancellationRequestData(int shopId)
        {
            var tasks = new List<ResultTask<Storno>>();
            Connector.Read("SELECT cShopBestellungID, cStornoGrundID, cStatus FROM tStornoRequest WHERE kShop = @shop ORDER BY kStornoRequest",
                new[] { new KeyValuePair<string, object>("@shop", shopId) }, record =>
                {
                    var storno = new Storno(new Bestellung { Id = record.GetString(0) })
                    {
                        StornoGrundID = record.IsDBNull(1) ? null : record.GetString(1),
                        Status = (StatusValue)Enum.Parse(typeof(StatusValue), record.GetString(2)),
                    };
                    tasks.Add(new ResultTask<Storno>(storno, message => WriteStatus(shopId, storno), errors => WriteStatus(shopId, storno)));
                });
            return tasks;
        }

        /// <summary>Records the state the cancellation has.</summary>
        private void WriteStatus(int shopId, Storno storno)
        {
            Connector.Execute("UPDATE tStornoRequest SET cStatus = @status WHERE kShop = @shop AND cShopBestellungID = @order", new[]
            {
                new KeyValuePair<string, object>("@status", storno.Status.ToString()),
                new KeyValuePair<string, object>("@shop", shopId),
                new KeyValuePair<string, object>("@order", storno.ShopBestellungID),
            });
        }
    }
}
