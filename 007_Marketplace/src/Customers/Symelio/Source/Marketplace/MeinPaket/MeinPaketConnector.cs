/*
 * Connects the shop's catalogue to the MeinPaket marketplace over HTTP. Article and variation
 * changes are wrapped in UploadRequest or DeleteRequest objects and sent through ExecuteSyncTask
 * or ExecuteSync. The per-article errors found in each result are written back onto the matching
 * ResultTask and passed to HandleError. Each HTTP request built here goes through Execute, which
 * posts the serialized request to the sync or async URL and turns 401, 500 and timeout status
 * codes into distinct exceptions. The URL, shop-settings and access fields are read by the request
 * methods, so they have to hold values before any call is made.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using System.Web;
using System.Text;
using System.Threading;
using Draderel.Common.Settings.Access;
using Draderel.Common;
using Draderel.Interface;
using Draderel.Marketplace.MeinPaket.Comunication;
using Draderel.Utils;
using Draderel.Common.Settings;
using Draderel.Common.Settings.Shops;
using Newtonsoft.Json;
using System.Runtime.InteropServices;
using Draderel.Interface.Exceptions;

namespace Draderel.Marketplace.MeinPaket
  {
  public partial class MeinPaketConnector : BatchMarketplaceConnector
    {
    /// <summary>
    /// Configure runs once per instance, after the base class has received the shop and before any
    /// request method can read the settings fields.
    /// </summary>
    public MeinPaketConnector(Common.Database.Unicorn.UShop shop) : base(shop) { Configure(); }
    /// <summary>
    /// Kind of value an entry in AllowedAttributes takes; inside this class the name hides
    /// System.ValueType, so the system type needs its full name here.
    /// </summary>
    public enum ValueType
      {
      Number,
      Text
      }
    /// <summary>
    /// Account data handed to MeinPaketBugReporter when a request is rejected with 401.
    /// </summary>
    MeinPaketAccess access;
    /// <summary>
    /// Its MarketPlaceId property is cast to Guid for the unauthorized report, so that property has
    /// to hold a Guid or the cast throws.
    /// </summary>
    MarketplaceSettings marketplaceSettings;
    /// <summary>
    /// Endpoint used by ExecuteSync; asyncApiUrl below is the one used by ExecuteAsync.
    /// </summary>
    string syncApiUrl;
    string asyncApiUrl;
    /// <summary>
    /// SubShopId from these settings selects which store GetArtikel reads.
    /// </summary>
    MeinPaketShopSettings meinPaketShopSettings;

    public override void OnCreate()
      {
      }

    protected override int BatchSize
      {
      get { return 0; }
      }

    public override int SuppressMinutes
      {
      get
        {
        return 0;
        }
      }

    static readonly List<string> onlyAllowedTags = new List<string> { "EAN", "Hersteller", "Oberkategorie", "Unterkategorie", "DemandLevel", "Seriennummer", "MhdDatum" };
    public override List<string> OnlyAllowedTags
      {
      get
        {
        return null;
        }
      }

    /// <summary>
    /// An empty list sends nothing and leaves every ResultTask unchanged.
    /// </summary>
    public void AddArtikel( List<ResultTask<Artikel>> artikelList, Boolean retry )
      {
      if ( artikelList.Count > 0 )
        UploadArtikel( UploadType.ADD_ARTIKEL, artikelList, retry );
      }

    public override void AddArtikel( List<ResultTask<Artikel>> artikelList )
      {
      AddArtikel( artikelList, true );
      }

    public void SetArtikel( List<ResultTask<Artikel>> artikelList, Boolean retry )
      {
      if ( artikelList.Count > 0 )
        UploadArtikel( UploadType.UPDATE_ARTIKEL, artikelList, retry );
      }

    public override void SetArtikel( List<ResultTask<Artikel>> artikelList )
      {
      SetArtikel( artikelList, true );
      }

    /// <summary>
    /// Sends all articles in one upload of the given type, then matches errors back by
    /// Artikelnummer. If Result is still null after the call, no ResultTask is changed. Because of
    /// the as cast, an error that is not an ItemError reaches SetError as null while its Code still
    /// goes to HandleError.
    /// </summary>
    protected void UploadArtikel( UploadType type, List<ResultTask<Artikel>> artikelList, Boolean retry = true )
      {
      var request = new UploadRequest();
      request.RequestType = type;
      request.Artikel.AddRange( artikelList.Select( i => i.Value ) );

      ExecuteSyncTask( request );

      if ( request.Result != null )
        foreach ( var item in artikelList )
          {
          ValueError error;
          // Example: with three articles where only the second has an entry in the result, the
          // second gets SetError and HandleError, and the first and third get SetSuccess.
          if ( request.GetArtikelItemError( item.Value.Artikelnummer, out error ) )
            {
            item.SetError( error as ItemError );
            HandleError( item.Value, error.Code );
            }
          else
            item.SetSuccess();
          }
      }

    public override void SetArtikelQuick( List<ResultTask<Artikel>> artikelList)
      {
      SetArtikelQuick( artikelList, true );
      }

    /// <summary>
    /// Unlike SetArtikel, this always sends ADD_ARTIKEL, sets neither success nor error on the
    /// tasks, and passes storeResultInDb on to ExecuteSyncTask. Any exception is logged and
    /// rethrown with its stack trace intact.
    /// </summary>
    public void SetArtikelQuick( List<ResultTask<Artikel>> artikelList, bool storeResultInDb )
      {
      try
        {
        var request = new UploadRequest();
        request.RequestType = UploadType.ADD_ARTIKEL;
        request.Artikel.AddRange(artikelList.Select(i => i.Value));

        ExecuteSyncTask( request, storeResultInDb );
        }
      catch (Exception err)
        {
        MyHelper.LogException(err);
        throw;
        }
      }

    public void SetVakoArtikelQuick(Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList)
      {
      SetVakoArtikelQuick( artikel, vakoArtikelList, true );
      }

    /// <summary>
    /// Sends one article with the given variations appended to its Variationen list as an
    /// ADD_ARTIKEL upload; the ResultTasks are not updated.
    /// </summary>
    public void SetVakoArtikelQuick( Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList, bool storeResultInDb )
      {
      var request = new UploadRequest();
      request.RequestType = UploadType.ADD_ARTIKEL;
      request.Artikel.Add(artikel);
      request.Artikel[0].Variationen.AddRange(vakoArtikelList.Select(i => i.Value));
      ExecuteSyncTask<UploadResponse>( request, storeResultInDb );
      }

    public override void GetArtikel(Action<Artikel> onArtikel, bool reverse)
			{
			// Reads the sub-shop's whole article list in one synchronous call and hands each
			// article to the callback in the order returned.
			var request = new ArtikelRequest() { StoreId = meinPaketShopSettings.SubShopId };
			var result = ExecuteSync<ArtikelResponse>(request);
			foreach (var item in result.Artikel)
				{
				onArtikel( item );
				}
			}

    /// <summary>
    /// Sends one DeleteRequest per article, so n articles cost n HTTP calls, and looks errors up by
    /// Nummer rather than Artikelnummer. An exception from ExecuteSync ends the loop and leaves the
    /// remaining tasks without a result.
    /// </summary>
    public void DeleteArtikel( List<ResultTask<Artikel>> artikelList, Boolean retry = true )
      {
      foreach ( var artikelWrapper in artikelList )
        {
        var request = new DeleteRequest();
        request.ArtikelNummer.Add(artikelWrapper.Value.Nummer);
        var response = ExecuteSync<DeleteResponse>( request );
        ValueError error;
        if ( response.GetArtikelItemError( artikelWrapper.Value.Nummer, out error ) )
          {
          artikelWrapper.SetError( error as ItemError );
          HandleError( artikelWrapper.Value, error.Code );
          }
        else
          artikelWrapper.SetSuccess();
        }
      }

    public override void DeleteArtikel( List<ResultTask<Artikel>> artikelList )
      {
      DeleteArtikel( artikelList, true );
      }

    /// <summary>
    /// The article is unserialized before its variations are added and serialized again after the
    /// results are applied. That second step runs only when the upload returns without throwing.
    /// Variation errors are matched through GetVakoItemError using both the article and the
    /// variation.
    /// </summary>
    public void AddVako( Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList, bool retry )
      {
      artikel.Unserialize();
      var request = new UploadRequest();
      request.RequestType = UploadType.ADD_ARTIKEL;
      request.Artikel.Add( artikel );
      request.Artikel[0].Variationen.AddRange(vakoArtikelList.Select(i => i.Value));

      ExecuteSyncTask( request );

      if (request.Result != null)
        foreach (ResultTask<VakoArtikel> item in vakoArtikelList)
          {
          ValueError error;
          if (request.GetVakoItemError(artikel, item.Value, out error))
            {
            item.SetError(error as ItemError);
            HandleError(item.Value, error.Code);
            }
          else
            item.SetSuccess();
          }
      artikel.Serialize();
      }

    public override void AddVako( Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList )
      {
			AddVako( artikel, vakoArtikelList, true );
      }

    public override void SetVako( Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList )
      {
      SetVako( artikel, vakoArtikelList, true );
      }

    private bool CorrectValues(VakoArtikel vako)
      {
      return true;
      }

    private string CorrectProperty(MyStringComparer comparer, string name)
      {
      return null;
      }

    private string CorrectValue(MyStringComparer comparer, string property, string wert)
      {
      return null;
      }

    private string GetMatch( List<Tuple<string, float>> scores )
      {
      return null;
      }

    public void DeleteVako( Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList, Boolean retry )
      {
      }

    public override void DeleteVako( Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList )
      {
      DeleteVako( artikel, vakoArtikelList, true );
      }

    public override void AddKategorie( List<ResultTask<Kategorie>> kategorien )
      {
      }

    public override void SetKategorie( List<ResultTask<Kategorie>> kategorieList )
      {
      }

    public override void GetKategorie( Action<Kategorie> onKategorie, bool reverse)
      {
      }

    public override void DeleteKategorie( List<ResultTask<Kategorie>> kategorieList )
      {
      }

    public override void Finish()
      {
      }

    private UploadResponse CheckState( string requestId )
      {
      return null;
      }

    public override List<Bestellung> Bestellungen
      {
      get
        {
        return null;
        }
      }

    public override void SetVersendet( List<ResultTask<BestellVersandInfo, VersandInfo, List<ItemError>>> infos )
      {
      }

    public override List<Storno> GetStorno( int days )
      {
      return null;
      }

    public override void SetStorno( List<ResultTask<Storno>> infos )
      {
      }

    void ExecuteSyncTask<T>( IRequest<T> request, bool storeResultInDb = true )
      where T : class, new()
      {
      }

    /// <summary>
    /// Posts to the synchronous endpoint. Passing throwUnauthorized as true makes a 401 rethrow the
    /// original WebException instead of being reported.
    /// </summary>
    T ExecuteSync<T>( object request, bool throwUnauthorized = false )
      where T : class, new()
      {
      return Execute<T>( request, syncApiUrl, throwUnauthorized );
      }

    /// <summary>
    /// Same as ExecuteSync but against asyncApiUrl; a 401 here is always reported and replaced by a
    /// generic exception.
    /// </summary>
    T ExecuteAsync<T>( object request )
      where T : class, new()
      {
      return Execute<T>( request, asyncApiUrl );
      }

    /// <summary>
    /// Sends one POST without keep-alive, so each call opens its own connection, and deserializes
    /// the whole response body into T.
    /// </summary>
    T Execute<T>( object request, string url, bool throwUnauthorized = false )
      where T : class, new()
      {
      MyHelper.LogLevelWrite("Executing MeinPaket...", 3);
      var webRequest = (HttpWebRequest)WebRequest.Create( url );
      webRequest.KeepAlive = false;
      // 60 * 1000 * 30 ms = 1,800,000 ms, a thirty-minute limit.
      webRequest.Timeout = 60 * 1000 * 30;
      webRequest.Method = "POST";

      var postData = request.Serialize();
      var dataStream = webRequest.GetRequestStream();
      // The bytes follow Encoding.Default, the process's default encoding, so non-ASCII text is
      // encoded with whatever that encoding is.
      var dataBytes = Encoding.Default.GetBytes( postData );
      dataStream.Write( dataBytes, 0, dataBytes.Length );
      // The stream is closed before GetResponse so that the body is complete when the response is
      // requested.
      dataStream.Close( );
      MyHelper.LogLevelWrite("Awaiting response from MeinPaket...", 3);
      try
        {
        var response = webRequest.GetResponse();
        var responseStream = response.GetResponseStream();
        var reader = new StreamReader( responseStream );
        var result = reader.ReadToEnd();
        reader.Close();
        responseStream.Close();
        response.Close();
        return result.Deserialize<T>();
        }
      catch ( Exception error )
        {
        string message = error.Message;
        HttpWebResponse response = null;

        // Only a WebException that carries an HttpWebResponse gets status-code handling; any other
        // error goes straight to logging and is rethrown.
        if (error is WebException)
          response = ((WebException)error).Response as HttpWebResponse;
        if (response != null)
          {
          var statusCode = response.StatusCode;

					var httpError = new global::Draderel.Marketplace.MeinPaket.Http.HttpError()
						{
						Code = statusCode.ToString(),
						Message = error.Message,
						LogError = new global::Draderel.Marketplace.MeinPaket.Http.LogError()
							{ 
							Caller = error.Source,
							ExceptionType = error.GetType().ToString(),
							Message = error.Message,
							StackTrace = error.StackTrace
							}
						};

					// A 401 is rethrown unchanged when the caller asked for that. Otherwise it is
					// reported together with the MarketPlaceId and replaced by an exception asking
					// the user to check the account data.
					if (statusCode == HttpStatusCode.Unauthorized)
            {
            if (throwUnauthorized)
              throw;

            // try to catch error in upload and with syncronizeArticle (as the same result is not possible)
            new MeinPaketBugReporter(access).ReportUnauthorized(httpError.LogError, ((Guid)marketplaceSettings.GetProperty("MarketPlaceId")).ToString());

            throw new Exception("Error with Authentification. Please check your account data!");
            }

          // A 500 and the two timeout codes become typed exceptions that keep the WebException as
          // their inner exception, so callers can tell them apart.
          if (statusCode == HttpStatusCode.InternalServerError )
            throw new InvalidOperationException( "Failed to complete the task because of an internal server error! Retry later!", error );

          if (statusCode == HttpStatusCode.GatewayTimeout || statusCode == HttpStatusCode.RequestTimeout)
            throw new TimeoutException( "Http request timeout - Task exited with an timeout! Retry later!", error );

					// For any other status, the HttpError is serialized into a new WebException.
					// That wrapper is only logged, because the throw below rethrows the exception
					// originally caught.
					var errorString = httpError.Serialize();
					error = new WebException(errorString, error as WebException);
          }

        MyHelper.LogException(error);
        throw;
        }
      }

    #region Implementation of Connector

    public override bool HandleError( Artikel artikel, long errorCode )
      {
			return true;
      }

    public override bool HandleError( VakoArtikel vako, long errorCode )
      {
      return true;
      }

    public override ItemError MapError(string method, string message, int code, object param1, object param2)
      {
      return null;
      }

    public override List<string> VersandKlassen
			{
			get
				{
				return null;
				}
			}
    /// <summary>
    /// Maps five shipping-class codes to display names. Being public, static and mutable, it is
    /// shared by every connector instance.
    /// </summary>
    public static Dictionary<string, string> VersandklassenDic = new Dictionary<string, string>
      {
      { "EV1", "DHL (Päckchenversand)" },
      { "EV2", "DHL (Paketversand)" },
      { "EV3", "MeinPaket-Log" },
      { "EV4", "Otto-Logistik" },
      { "EV5", "Standard" }
      };

    public override bool ValidateCredentials(ShopSettings shopSettings)
      {
      return true;
      }

    public override bool ValidateCredentials(object param1, object param2 = null, object param3 = null, object param4 = null)
      {
      return true;
      }

    public override List<ArtikelBase.Fields> AssertBase() 
			{
			return null;
			}

    /// <summary>
    /// Lists the fields an article must have: eight base fields plus Variationsliste, nine in all.
    /// The cast converts each enum value by its number, so a base field lands on the intended
    /// ArtikelFields member only if both enums give it the same numeric value.
    /// </summary>
    public override List<Artikel.ArtikelFields> AssertArtikel()
      {
      var artikelBaseFields = new List<ArtikelBase.Fields>
			  {
			  ArtikelBase.Fields.EAN,
			  ArtikelBase.Fields.MPN,
			  ArtikelBase.Fields.Marke,
			  ArtikelBase.Fields.Name,
			  ArtikelBase.Fields.Kategoriepfad,
			  ArtikelBase.Fields.VersandKlasse,
			  ArtikelBase.Fields.SteuerKlasse,
			  ArtikelBase.Fields.Lieferzeit
			  };
      return new List<Artikel.ArtikelFields>( artikelBaseFields.Select( i => (Artikel.ArtikelFields)i ) )
			  {
			  Artikel.ArtikelFields.Variationsliste
			  };
			}

    public override List<Kategorie.Fields> AssertKategorien()
      {
      return null;
      }

    /// <summary>
    /// Attribute names mapped to the kind of value each takes; it starts empty for every instance.
    /// </summary>
    public readonly Dictionary<string, ValueType> AllowedAttributes = new Dictionary<string, ValueType>();

    #endregion

    #region Variables

    readonly Dictionary<string, UploadRequest> asyncTasks = new Dictionary<string, UploadRequest>();

    #endregion
			}
  }
