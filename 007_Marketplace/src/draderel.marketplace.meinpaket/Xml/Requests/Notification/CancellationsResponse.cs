/*
 * Interprets the marketplace's reply to a cancellation notification and writes the outcome back
 * onto the tasks of the matching CancellationsRequest. Parse collects the order numbers of
 * CONFIRMED entries, plus one error record per logged error of each ERROR entry. ProcessResults
 * then groups the request's tasks by order number and marks each group either transmitted or
 * failed with those errors. Parse has to run first, since ProcessResults reads only the lists it
 * fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Draderel.Common.Database.Unicorn.TableAdapters;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn.UnicornDataSetTableAdapters;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Extension.Xml;
using Draderel.Interface.Constants;
using Draderel.Interface;
using Draderel.Common.Extension;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace.MeinPaket.Download;

namespace Draderel.Marketplace.MeinPaket.Xml.Requests.Notification
{
    public class CancellationsResponse : IXmlResponse
    {
        public List<string> Confirmations { get; private set; }
        public List<CancellationError> Errors { get; private set; }

        public string Xml { get; private set; }

        /// <summary>
        /// Both lists start empty, so ProcessResults on an unparsed response finds no confirmations
        /// and treats every order as unconfirmed.
        /// </summary>
        public CancellationsResponse()
        {
            this.Confirmations = new List<string>();
            this.Errors = new List<CancellationError>();
        }

        public void Parse(DatabaseConnector unicorn, UShop shop, string xml)
        {
            this.Xml = xml;

            var document = Helpers.XmlHelper.CreateDocument(xml);
            var xmlNamespaceManager = Helpers.XmlHelper.CreateNamespaceManager(document);

            // Entries are split by the exact text of their status child. An entry with any other
            // status lands in neither list and is therefore handled as unconfirmed.
            var cancellationConfirmations = document.SelectNodes("/ns:notification/ns:order_cancellations/ns:order_cancellation[ns:status/text()='CONFIRMED']", xmlNamespaceManager).ToEnumerable();

            var cancellationErrors = document.SelectNodes("/ns:notification/ns:order_cancellations/ns:order_cancellation[ns:status/text()='ERROR']", xmlNamespaceManager).ToEnumerable();

            foreach (var confirmation in cancellationConfirmations)
            {
                this.Confirmations.Add(confirmation.ReadXmlNodeString("./ns:orderno"));
            }

            foreach (var error in cancellationErrors)
            {
                // An ERROR entry with n log errors gives n records sharing its orderno. With none,
                // a single placeholder record with code -1 and message ? still attaches an error
                // to the order.
                var errors = error.SelectNodes("ns:log/ns:error", xmlNamespaceManager);
                if (errors != null && errors.Count > 0)
                {
                    foreach (XmlNode cancellationError in errors)
                    {
                        this.Errors.Add(new CancellationError()
                        {
                            Consignment = error.ReadXmlNodeString("./ns:orderno"),
                            Code = cancellationError.ReadXmlNodeString("./ns:code"),
                            Message = cancellationError.ReadXmlNodeString("./ns:message")
                        });
                    }
                }
                else
                {
                    this.Errors.Add(new CancellationError()
                    {
                        Consignment = error.ReadXmlNodeString("./ns:orderno"),
                        Code = "-1",
                        Message = "?"
                    });
                }
            }
        }

        public void ProcessResults(CancellationsRequest request)
        {
            // Works per distinct order number because one order can have several cancellation
            // tasks. For example, tasks for orders A, A, B give two passes: one over both A tasks
            // and one over B.
            foreach (var shopId in request.Stornos.Select(x => x.TaskItem.ShopBestellungID).Distinct().ToList())
            {
                var stornos = request.Stornos.Where(x => x.TaskItem.ShopBestellungID == shopId).ToList();

                if (this.Confirmations.Contains(shopId))
                {
                    stornos.ForEach(stornoTask =>
                    {
                        stornoTask.Payload.Status = BestellStatus.StornoRequestStatus.SucessfulTransmitted;
                        stornoTask.Success = true;
                    });
                }
                else
                {
                    // Success is forced to false for the whole group only when none of its tasks
                    // is already false.
                    if (!stornos.Any(x => x.Success == false))
                    {
                        stornos.ForEach(stornoTask =>
                        {
                            stornoTask.Success = false;
                        });
                    }

                    foreach (var error in this.Errors.Where(x => x.Consignment == shopId))
                    {
                        // Each error attaches to the first task of that order whose
                        // TaskItem.OrderStatus is not the transmitted value, and First throws if
                        // there is none. Two errors for one order therefore both land on the same
                        // task.
                        var stornoTask = request.Stornos.Where(task => task.TaskItem.ShopBestellungID == error.Consignment && task.TaskItem.OrderStatus != BestellStatus.StornoRequestStatus.SucessfulTransmitted.ToString()).First();
                        stornoTask.Payload.Status = BestellStatus.StornoRequestStatus.ErrorMessageFromMarketplace;
                        stornoTask.Errors.Add(new ItemError(error.Message, error.Code));
                        stornoTask.Success = false;
                    }
                }
            }
        }
    }
}
