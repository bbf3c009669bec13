/*
 * Represents one Shopgate order as a plain data object whose public snake_case property names are
 * matched to JSON keys by Newtonsoft.Json. Each property is a get/set pair over a private backing
 * field, with no validation, conversion or logic of its own. Scalar order data sits beside nested
 * payment, shipping and address objects and arrays of coupons, items and delivery notes. Every
 * boolean flag is routed through JsonBooleanConverter instead of the serializer's default boolean
 * handling.
 */
using Newtonsoft.Json;
using Draderel.Utils;

namespace Draderel.Marketplace.Shopgate.Json_Objects.Orders
{
	/// <summary>
	/// A key missing from the JSON leaves its property at the field default: null for strings,
	/// objects and arrays, 0 for amounts and false for flags. Callers therefore cannot tell an
	/// absent value from a real zero or false.
	/// </summary>
	internal class Order
	{
		/// <summary>
		/// The backing fields are never touched except through their matching property, so reading
		/// or writing a property has the same effect as reading or writing the field.
		/// </summary>
		private string _orderNumber;

		private string _externalOrderNumber;

		private string _externalOrderId;

		private string _confirmShippingUrl;

		private string _createdTime;

		private string _customerNumber;

		private string _externalCustomerNumber;

		private string _externalCustomerId;

		private string _mail;

		private string _phone;

		private string _mobile;

		private string _currency;

		private float _amountItems;

		private float _amountShipping;

		private float _amountShopgatePayment;

		private float _amountShopPayment;

		private float _paymentTaxPercent;

		private float _amountComplete;

		private string _paymentGroup;

		private string _paymentMethod;

		private bool _isPaid;

		private string _paymentTime;

		private string _paymentTransactionNumber;

		private bool _isShippingBlocked;

		private bool _isShippingCompleted;

		private string _shippingCompletedTime;

		private bool _isCustomerInvoiceBlocked;

		private bool _isStorno;

		private bool _isTest;

		private Payment_infos _paymentInfos;

		private Shipping_infos _shippingInfos;

		private Invoice_address _invoiceAddress;

		private Delivery_address _deliveryAddress;

		private Coupon[] _coupons;

		private Item[] _items;

		private Delivery_note[] _deliveryNotes;

		/// <summary>
		/// No property carries a JsonProperty attribute, so the property name itself is the JSON
		/// key. Renaming a property to C# style would stop that key from binding and leave the
		/// value at its default.
		/// </summary>
		public string order_number
		{
			get
			{
				return this._orderNumber;
			}
			set
			{
				this._orderNumber = value;
			}
		}

		public string external_order_number
		{
			get
			{
				return this._externalOrderNumber;
			}
			set
			{
				this._externalOrderNumber = value;
			}
		}

		public string external_order_id
		{
			get
			{
				return this._externalOrderId;
			}
			set
			{
				this._externalOrderId = value;
			}
		}

		public string confirm_shipping_url
		{
			get
			{
				return this._confirmShippingUrl;
			}
			set
			{
				this._confirmShippingUrl = value;
			}
		}

		/// <summary>
		/// Time values are typed as string, so no DateTime parsing happens on this class. Callers
		/// must do their own parsing.
		/// </summary>
		public string created_time
		{
			get
			{
				return this._createdTime;
			}
			set
			{
				this._createdTime = value;
			}
		}

		public string customer_number
		{
			get
			{
				return this._customerNumber;
			}
			set
			{
				this._customerNumber = value;
			}
		}

		public string external_customer_number
		{
			get
			{
				return this._externalCustomerNumber;
			}
			set
			{
				this._externalCustomerNumber = value;
			}
		}

		public string external_customer_id
		{
			get
			{
				return this._externalCustomerId;
			}
			set
			{
				this._externalCustomerId = value;
			}
		}

		public string mail
		{
			get
			{
				return this._mail;
			}
			set
			{
				this._mail = value;
			}
		}

		public string phone
		{
			get
			{
				return this._phone;
			}
			set
			{
				this._phone = value;
			}
		}

		public string mobile
		{
			get
			{
				return this._mobile;
			}
			set
			{
				this._mobile = value;
			}
		}

		public string currency
		{
			get
			{
				return this._currency;
			}
			set
			{
				this._currency = value;
			}
		}

		/// <summary>
		/// Monetary amounts are stored as single-precision float. Any sums, comparisons or rounding
		/// done on them elsewhere follow float arithmetic.
		/// </summary>
		public float amount_items
		{
			get
			{
				return this._amountItems;
			}
			set
			{
				this._amountItems = value;
			}
		}

		public float amount_shipping
		{
			get
			{
				return this._amountShipping;
			}
			set
			{
				this._amountShipping = value;
			}
		}

		public float amount_shopgate_payment
		{
			get
			{
				return this._amountShopgatePayment;
			}
			set
			{
				this._amountShopgatePayment = value;
			}
		}

		public float amount_shop_payment
		{
			get
			{
				return this._amountShopPayment;
			}
			set
			{
				this._amountShopPayment = value;
			}
		}

		public float payment_tax_percent
		{
			get
			{
				return this._paymentTaxPercent;
			}
			set
			{
				this._paymentTaxPercent = value;
			}
		}

		public float amount_complete
		{
			get
			{
				return this._amountComplete;
			}
			set
			{
				this._amountComplete = value;
			}
		}

		public string payment_group
		{
			get
			{
				return this._paymentGroup;
			}
			set
			{
				this._paymentGroup = value;
			}
		}

		public string payment_method
		{
			get
			{
				return this._paymentMethod;
			}
			set
			{
				this._paymentMethod = value;
			}
		}

		/// <summary>
		/// The converter attribute sits on the property, not on the field, because Newtonsoft reads
		/// attributes from the public members it maps. It applies to this property only and must be
		/// repeated on each boolean flag.
		/// </summary>
		[JsonConverter(typeof(JsonBooleanConverter))]
		public bool is_paid
		{
			get
			{
				return this._isPaid;
			}
			set
			{
				this._isPaid = value;
			}
		}

		public string payment_time
		{
			get
			{
				return this._paymentTime;
			}
			set
			{
				this._paymentTime = value;
			}
		}

		public string payment_transaction_number
		{
			get
			{
				return this._paymentTransactionNumber;
			}
			set
			{
				this._paymentTransactionNumber = value;
			}
		}

		[JsonConverter(typeof(JsonBooleanConverter))]
		public bool is_shipping_blocked
		{
			get
			{
				return this._isShippingBlocked;
			}
			set
			{
				this._isShippingBlocked = value;
			}
		}

		[JsonConverter(typeof(JsonBooleanConverter))]
		public bool is_shipping_completed
		{
			get
			{
				return this._isShippingCompleted;
			}
			set
			{
				this._isShippingCompleted = value;
			}
		}

		public string shipping_completed_time
		{
			get
			{
				return this._shippingCompletedTime;
			}
			set
			{
				this._shippingCompletedTime = value;
			}
		}

		[JsonConverter(typeof(JsonBooleanConverter))]
		public bool is_customer_invoice_blocked
		{
			get
			{
				return this._isCustomerInvoiceBlocked;
			}
			set
			{
				this._isCustomerInvoiceBlocked = value;
			}
		}

		[JsonConverter(typeof(JsonBooleanConverter))]
		public bool is_storno
		{
			get
			{
				return this._isStorno;
			}
			set
			{
				this._isStorno = value;
			}
		}

		[JsonConverter(typeof(JsonBooleanConverter))]
		public bool is_test
		{
			get
			{
				return this._isTest;
			}
			set
			{
				this._isTest = value;
			}
		}

		/// <summary>
		/// Nested objects are created by the serializer only when their key is present, so each of
		/// these four properties may be null and needs a check before its members are used.
		/// </summary>
		public Payment_infos payment_infos
		{
			get
			{
				return this._paymentInfos;
			}
			set
			{
				this._paymentInfos = value;
			}
		}

		public Shipping_infos shipping_infos
		{
			get
			{
				return this._shippingInfos;
			}
			set
			{
				this._shippingInfos = value;
			}
		}

		public Invoice_address invoice_address
		{
			get
			{
				return this._invoiceAddress;
			}
			set
			{
				this._invoiceAddress = value;
			}
		}

		public Delivery_address delivery_address
		{
			get
			{
				return this._deliveryAddress;
			}
			set
			{
				this._deliveryAddress = value;
			}
		}

		/// <summary>
		/// Arrays distinguish two cases: a missing key leaves null, while an empty JSON array gives
		/// a zero-length array. Code iterating coupons, items or delivery notes has to handle both.
		/// </summary>
		public Coupon[] coupons
		{
			get
			{
				return this._coupons;
			}
			set
			{
				this._coupons = value;
			}
		}

		public Item[] items
		{
			get
			{
				return this._items;
			}
			set
			{
				this._items = value;
			}
		}

		/// <summary>
		/// The array is returned by reference, so changes a caller makes to its elements or slots
		/// are visible through this order.
		/// </summary>
		public Delivery_note[] delivery_notes
		{
			get
			{
				return this._deliveryNotes;
			}
			set
			{
				this._deliveryNotes = value;
			}
		}
	}
}
