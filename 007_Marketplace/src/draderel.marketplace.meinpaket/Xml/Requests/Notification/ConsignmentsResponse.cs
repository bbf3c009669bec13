/*
 * Interprets the marketplace's reply to a shipping notification and records the outcome on the
 * tasks of the matching ConsignmentsRequest. Parse gathers the order numbers of CONFIRMED
 * consignments, plus one error record per logged error of each ERROR consignment. ProcessResults
 * relies on those lists: it groups the request's tasks by order number and sets their
 * VersandMelden status and Success flag. Parse must be called before ProcessResults on the same
 * instance.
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
    public class ConsignmentsResponse : IXmlResponse
    {
        public List<string> Confirmations { get; private set; }
        public List<ConsignmentError> Errors { get; private set; }

        public string Xml { get; private set; }

        /// <summary>
        /// Starting empty means that ProcessResults without a prior Parse treats every order as
        /// unconfirmed.
        /// </summary>
        public ConsignmentsResponse()
        {
            this.Confirmations = new List<string>();
            this.Errors = new List<ConsignmentError>();
        }

        public void Parse(DatabaseConnector unicorn, UShop shop, string xml)
        {
            this.Xml = xml;

            var document = Helpers.XmlHelper.CreateDocument(xml);
            var xmlNamespaceManager = Helpers.XmlHelper.CreateNamespaceManager(document);

            // The status predicate is an exact text match, so an entry whose status is neither
            // CONFIRMED nor ERROR is dropped, and its order counts as unconfirmed.
            var consignmentConfirmations = document.SelectNodes("/ns:notification/ns:consignments/ns:consignment[ns:status/text()='CONFIRMED']", xmlNamespaceManager).ToEnumerable();
                       
            var consignmentErrors = document.SelectNodes("/ns:notification/ns:consignments/ns:consignment[ns:status/text()='ERROR']", xmlNamespaceManager).ToEnumerable();

            foreach (var consignment in consignmentConfirmations)
            {
                this.Confirmations.Add(consignment.ReadXmlNodeString("./ns:orderno"));
            }
            
            foreach(var error in consignmentErrors)
            {
                // One record per log error, all sharing the consignment's orderno. An ERROR entry
                // without log errors still yields one record with code -1 and message ?, so the
                // order gets an error attached.
                var errors = error.SelectNodes("ns:log/ns:error", xmlNamespaceManager);
                if (errors != null && errors.Count > 0)
                {
                    foreach (XmlNode consignmentError in errors)
                    {
                        this.Errors.Add(new ConsignmentError()
                        {
                            Consignment = error.ReadXmlNodeString("./ns:orderno"),
                            Code = consignmentError.ReadXmlNodeString("./ns:code"),
                            Message = consignmentError.ReadXmlNodeString("./ns:message")
                        });
                    }
                }
                else
                {
                    this.Errors.Add(new ConsignmentError()
                    {
                        Consignment = error.ReadXmlNodeString("./ns:orderno"),
                        Code = "-1",
                        Message = "?"
                    });
                }
            }

        }

        public void ProcessResults(ConsignmentsRequest request)
        {
            // Grouping by order number lets one confirmation cover every task of that order. For
            // example, two tasks for order A and a confirmation for A mark both as transmitted
            // with Success true.
            foreach (var shopId in request.BestellVersandInfos.Select(x => x.TaskItem.ShopBestellungID).Distinct().ToList())
            {
                var versandInfos = request.BestellVersandInfos.Where(x => x.TaskItem.ShopBestellungID == shopId).ToList();

                if (this.Confirmations.Contains(shopId))
                {
                    versandInfos.ForEach(stornoTask =>
                    {
                        stornoTask.Payload.VersandMelden = BestellStatus.VersandInfoSendenStatus.SucessfulTransmitted;
                        stornoTask.Success = true;
                    });
                }
                else
                {
                    // Leaves Success untouched when some task in the group is already false;
                    // otherwise the whole group is set to false.
                    if (!versandInfos.Any(x => x.Success == false))
                    {
                        versandInfos.ForEach(stornoTask =>
                        {
                            stornoTask.Success = false;
                        });
                    }

                    foreach (var error in this.Errors.Where(x => x.Consignment == shopId))
                    {
                        // The error goes to the first task of the order whose
                        // TaskItem.VersandMelden is not the transmitted value, and First throws if
                        // there is none. Several errors for one order all go to that same task.
                        var stornoTask = request.BestellVersandInfos.Where(task => task.TaskItem.ShopBestellungID == error.Consignment &&
                                                                                   task.TaskItem.VersandMelden != BestellStatus.VersandInfoSendenStatus.SucessfulTransmitted.ToString()).First();
                        stornoTask.Payload.VersandMelden = BestellStatus.VersandInfoSendenStatus.ErrorMessageFromMarketplace;
                        stornoTask.Errors.Add(new ItemError(error.Message, error.Code));
                        stornoTask.Success = false;
                    }
                }
            }
        }
    }
}
