// Namespaces that first-commit files import but whose classes are not part of this program.

namespace ActiveUp.Net.Common
{
}

namespace ActiveUp.Net.Mail
{
}

namespace Common.Helper
{
}

namespace DevExpress.LookAndFeel
{
}

namespace DevExpress.Skins
{
}

namespace DevExpress.XtraEditors
{
}

namespace Draderel.Adapter.Database
{
}

namespace Draderel.Addon.ApiErrorHandler
{
}

namespace Draderel.Addon.Shopgate
{
}

namespace Draderel.Businesslogic
{
}

namespace Draderel.CYLATRO.Impl
{
}

namespace Draderel.Common.APIRequest
{
}

namespace Draderel.Common.Database.Combined
{
}

namespace Draderel.Common.Database.SQLQuery
{
}

namespace Draderel.Common.Database.Sex
{
}

namespace Draderel.Common.Database.Stock
{
}

namespace Draderel.Common.Database.Unicorn.Checkout
{
}

namespace Draderel.Common.Database.Unicorn.Store
{
}

namespace Draderel.Common.Database.Unicorn.TableAdapters
{
}

namespace Draderel.Common.Database.Unicorn.TableSql.Advanced
{
}

namespace Draderel.Common.Database.Unicorn.UnicornDataSetTableAdapters
{
}

namespace Draderel.Common.Database.WaWi1_8
{
}

namespace Draderel.Common.Database.Wawi
{
}

namespace Draderel.Common.Diagnostic
{
}

namespace Draderel.Common.Forms
{
}

namespace Draderel.Common.Exceptions
{
}

namespace Draderel.Common.Exceptions.Ricardo
{
}

namespace Draderel.Common.Exchange
{
}

namespace Draderel.Common.Exchange.Logistiker
{
}

namespace Draderel.Common.Export
{
}

namespace Draderel.Common.Export.Data
{
}

namespace Draderel.Common.Extension
{
}

namespace Draderel.Common.Extension.Xml
{
}

namespace Draderel.Common.Helper
{
}

namespace Draderel.Common.Helpers
{
}

namespace Draderel.Common.Importer
{
}

namespace Draderel.Common.Interfaces
{
}

namespace Draderel.Common.Linq
{
}

namespace Draderel.Common.Logger
{
}

namespace Draderel.Common.Strings
{
}

namespace Draderel.Common.Page.Impl
{
}

namespace Draderel.Common.Settings.Access
{
}

namespace Draderel.Common.Settings.Warehouse
{
}

namespace Draderel.Common.Shop.Utils
{
}

namespace Draderel.Common.Tools
{
}

namespace Draderel.Common.Upload
{
}

namespace Draderel.Common.Utils.Imaging
{
}

namespace Draderel.Common.Utils.Uploaders
{
}

namespace Draderel.Contract.Global
{
}

namespace Draderel.Helpers
{
}

namespace Draderel.Interface.Common
{
}

namespace Draderel.Interface.Constants
{
}

namespace Draderel.Interface.Containers
{
}

namespace Draderel.Interface.Drivers
{
}

namespace Draderel.Interface.Extensions
{
}

namespace Draderel.Interface.Images
{
}

namespace Draderel.Interface.Importer
{
}

namespace Draderel.Interface.Kontakte
{
}

namespace Draderel.Interface.Lieferadresse
{
}

namespace Draderel.Interface.MarketPlace
{
}

namespace Draderel.Interface.Presets
{
}

namespace Draderel.Interface.Queries
{
}

namespace Draderel.Interface.Queue
{
}

namespace Draderel.Interface.StaticData
{
}

namespace Draderel.Licence
{
}

namespace Draderel.Marketplace.Access
{
}

namespace Draderel.Marketplace.Base.Requests
{
}

namespace Draderel.Marketplace.BatchMarketplace
{
}

namespace Draderel.Marketplace.Hood.Exceptions
{
}

namespace Draderel.Marketplace.Hood.Routines
{
}

namespace Draderel.Marketplace.MeinPaket.Download
{
}

namespace Draderel.Marketplace.MeinPaket.Helper
{
}

namespace Draderel.Marketplace.MeinPaket.Response
{
}

namespace Draderel.Marketplace.Models
{
}

namespace Draderel.Scheduler.Executor
{
}

namespace Draderel.Scheduler.Tasks
{
}

namespace Draderel.Shared
{
}

namespace Draderel.Shared.Configuration
{
}

namespace Draderel.Shared.Logging
{
}

namespace Draderel.Shared.MarktplatzVerwaltung.Auftrag
{
}

namespace Draderel.Shared.Process
{
}

namespace Draderel.Shared.Steckbrief
{
}

namespace Draderel.Shared.Translate
{
}

namespace Draderel.Shared.Utilities
{
}

namespace Draderel.Shopsoftware.Unicorn
{
}

namespace Draderel.Solid.PropertyManager
{
}

namespace Draderel.Torvalia.Properties
{
}

namespace Draderel.Transfer
{
}

namespace Draderel.Transfer.SQLQuery
{
}

namespace Draderel.Transform.Versandarten.Logistiker
{
}

namespace Draderel.Transform.Versandarten.Logistiker.PersonalBox
{
}

namespace Draderel.Utilities
{
}

namespace Draderel.Utils.Collections
{
}

namespace Draderel.Utils.ErrorHandling
{
}

namespace Draderel.Utils.Extension
{
}

namespace Draderel.Utils.Files
{
}

namespace Draderel.Utils.Logging
{
}

namespace Draderel.Utils.NLog.Logger
{
}

namespace Draderel.Wawi.CYLATRO.Data
{
}

namespace Draderel.Wawi.CYLATRO.OldTable
{
}

namespace Draderel.Wawi.Cache
{
}

namespace Draderel.Wawi.JTL.Adapter.Database
{
}

namespace Draderel.Wawi.JTL.DoTable
{
}

namespace Draderel.Wawi.JTL.Extensions
{
}

namespace Draderel.Wawi.JTL.Helper.Cache
{
}

namespace Draderel.Wawi.JTL.HoldTable
{
}

namespace Draderel.Wawi.JTL.Mapping
{
}

namespace Draderel.Wawi.JTL.Model
{
}

namespace Draderel.Wawi.JTL.NameTable
{
}

namespace Draderel.Wawi.JTL.SelectTable
{
}

namespace Draderel.Wawi.JTL.StandardProcedures
{
}

namespace Draderel.Wawi.JTL.Utils
{
}

namespace Fenrolix.Draderel.Shared
{
}

namespace Marketplace.Shopgate
{
}

namespace Marketplace.Shopgate.Response
{
}

namespace Origin.Wawi3
{
}

namespace Rebex.Net
{
}

namespace iTextSharp.text.pdf
{
}

namespace nEXT.JTL
{
}

namespace Draderel.Common.Debug
{
}

namespace Draderel.Common.Marketplace
{
}

namespace Draderel.Shared.Cache
{
}

namespace Draderel.Shared.MarktplatzVerwaltung.Atikelubertragung
{
}

namespace Utils
{
}

namespace Utils.Web.RestService
{
}

namespace Draderel.Shop
{
}

namespace Draderel.Common.Lang
{
}

namespace Draderel.Common.Mapping.Map
{
}

namespace Draderel.Interface.Properties
{
}

namespace Draderel.Wawi.JTL.OldTable
{
}

namespace Draderel.Common.Cache
{
}

namespace Draderel.Common.Resources
{
}
