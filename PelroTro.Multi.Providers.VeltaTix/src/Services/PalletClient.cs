/*
 * Wraps the VeltaTix mobile pallet API for pallet and pack operations: enquiries, creating
 * pallets, scanning and moving packs, wasting and downgrading, changing pallet type, and reading
 * or updating weights and temperatures. Each public method builds a new MobilePalletClient over
 * GetHttpClient(), fills a MobileRequestModel with named key/value parameters, awaits one API call
 * and converts the payload into provider-neutral result types. The enquiry, create, scan and move
 * operations all use GetPalletFromAPIResponse to flatten the pallet model. In that mapping, null
 * numbers become zero and null dates become RadConstants.EmptyDateTime. Most calls go through the
 * inherited SendAsync followed by ThrowIfError, while PalletEnquiry, CreateNewPallet and
 * ScanPacksToPallet call the generated client directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PelroTro.Interfaces;
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.VeltaTix.Extensions;
using PelroTro.Multi.Providers.Contracts.Pallets;
using PelroTro.Multi.Providers.Contracts.Pallets.Models;
using PelroTro.Multi.Providers.VeltaTix.ApiClient;
using PelroTro.Multi.Providers.Contracts;

namespace PelroTro.Multi.Providers.VeltaTix.Services
{
    /// <summary>
    /// Implements IPalletClient. The primary constructor takes no arguments, and the class declares
    /// no fields of its own, so every call starts from a fresh API client and request.
    /// </summary>
    internal class PalletClient(): VeltaTixProviderClient(), IPalletClient
    {
        /// <summary>
        /// Static mapper from the API pallet model to PalletEnquiryResult. data must be non-null
        /// because it is dereferenced straight away. Scalar fields are copied one for one, and the
        /// nullable Id and FullPalletQuantity collapse to 0 through GetValueOrDefault. Each child
        /// collection on the result is guaranteed to be a list, left empty when the matching source
        /// list is null. Callers can therefore iterate ProductSummaries, Packs, Transactions,
        /// Indicators, Treatments, AvailableMarkets and FailedMarkets without null checks.
        /// </summary>
        public static PalletEnquiryResult GetPalletFromAPIResponse(MobilePalletEnquiryModel data)
        {
            PalletEnquiryResult results = new PalletEnquiryResult();
            results.PalletNumber = data.PalletNumber;
            results.AlternatePalletNumber = data.AlternatePalletNumber;
            results.PalletId = data.Id.GetValueOrDefault();
            results.FullPalletQuantity = data.FullPalletQuantity.GetValueOrDefault();
            results.PalletType = data.PalletType;
            results.ProductCode = data.ProductCode;
            results.ProductDescription = data.ProductDescription;
            results.PalletStatus = data.PalletStatus;
            results.Location = data.Location;
            results.Facility = data.Facility;
            results.TippedPackrun = data.TippedPackrun;
            results.CreatedDate = data.CreatedDate;
            results.BestBefore = data.BestBefore;
            results.InwardsProduct = data.InwardsProduct;
            results.AllocatedToOrder = data.AllocatedToOrder;
            results.PartPallet = data.PartPallet;
            results.Receipt = data.Receipt;
            results.PickType = data.PickType;
            results.LastTruckLoad = data.LastTruckLoad;
            results.AllowMixedMaterial = data.AllowMixedMaterial;
            results.MixedMaterial = data.MixedMaterial;

            // Product Summaries
            if (results.ProductSummaries == null)
                results.ProductSummaries = new List<PalletEnquiryResultProductSummary>();

            // A null source list is skipped, leaving the empty list created above, so an enquiry
            // that excluded summaries still yields an empty collection rather than null.
            if (data.ProductSummary != null)
            {
                foreach (var summary in data.ProductSummary)
                {
                    // A summary whose Quantity is null is recorded with Quantity 0, so a missing
                    // count and a real zero look the same to callers.
                    results.ProductSummaries.Add(new PalletEnquiryResultProductSummary()
                    {
                        Id = summary.Id,
                        ProductLine = summary.ProductLine,
                        Packrun = summary.Packrun,
                        Receipt = summary.Receipt,
                        Supplier = summary.Supplier,
                        Block = summary.Block,
                        QCLot = summary.QCLot,
                        Product = summary.Product,
                        Quantity = summary.Quantity ?? 0
                    });
                }
            }

            // Packs
            if (results.Packs == null)
                results.Packs = new List<PalletEnquiryResultPacks>();

            if (data.Packs != null)
            {
                foreach (var pack in data.Packs)
                {
                    // The source Supplier field lands in SupplierDescription, while SupplierCode
                    // keeps the code. A pack with no PackedOn, BestBefore or Weight gets
                    // RadConstants.EmptyDateTime twice and a weight of 0.0 instead of null values.
                    results.Packs.Add(new PalletEnquiryResultPacks()
                    {
                        Id = pack.Id ?? 0,
                        PackNumber = pack.PackNumber,
                        ProductCode = pack.ProductCode,
                        ProductDescription = pack.ProductDescription,
                        SupplierCode = pack.SupplierCode,
                        SupplierDescription = pack.Supplier,
                        QCLot = pack.QCLot,
                        PackedOn = pack.PackedOn ?? RadConstants.EmptyDateTime,
                        BestBefore = pack.BestBefore ?? RadConstants.EmptyDateTime,
                        Packrun = pack.Packrun,
                        Block = pack.Block,
                        Receipt = pack.Receipt,
                        Batch = pack.Batch,
                        ProductLine = pack.ProductLine,
                        Weight = pack.Weight ?? 0.0,
                    });
                }
            }

            // Transactions
            if (results.Transactions == null)
                results.Transactions = new List<PalletEnquiryResultTransaction>();

            if (data.Transactions != null)
            {
                foreach (var i in data.Transactions)
                {
                    // Only Id and TransactionDate are nullable here: a null Id becomes 0 and a
                    // null date becomes RadConstants.EmptyDateTime. Text fields pass through
                    // unchanged, even when empty.
                    results.Transactions.Add(new PalletEnquiryResultTransaction()
                    {
                        Id = i.Id ?? 0,
                        Comment = i.Comment,
                        PC = i.PC,
                        Type = i.Type,
                        User = i.User,
                        Version = i.Version,
                        TransactionDate = i.TransactionDate ?? RadConstants.EmptyDateTime
                    });
                }
            }


            // Indicators
            if (results.Indicators == null)
                results.Indicators = new List<PalletEnquiryResultIndicator>();

            if (data.Indicators != null)
            {
                foreach (var x in data.Indicators)
                {
                    // Indicator entries carry just their type and value; a missing Id is stored as
                    // 0.
                    results.Indicators.Add(new PalletEnquiryResultIndicator()
                    {
                        Id = x.Id ?? 0,
                        IndicatorType = x.IndicatorType,
                        PalletIndicator = x.PalletIndicator,
                    });
                }
            }


            // Treatments
            if (results.Treatments == null)
                results.Treatments = new List<PalletEnquiryResultTreatment>();

            if (data.Treatments != null)
            {
                foreach (var v in data.Treatments)
                {
                    // Null treatment dates fall back to RadConstants.EmptyDateTime and a null
                    // DaysSinceTreatment to 0, so callers should not read 0 days as a treatment
                    // made today without checking the dates.
                    results.Treatments.Add(new PalletEnquiryResultTreatment()
                    {
                        Id = v.Id ?? 0,
                        Treatment = v.Treatment,
                        StartDate = v.StartDate ?? RadConstants.EmptyDateTime,
                        EndDate = v.EndDate ?? RadConstants.EmptyDateTime,
                        DaysSinceTreatment = v.DaysSinceTreatment ?? 0,
                    });
                }
            }

            // Markets
            if (results.AvailableMarkets == null)
                results.AvailableMarkets = new List<PalletEnquiryResultAvailableMarket>();

            if (data.AvailableMarkets != null)
            {
                foreach(var w in data.AvailableMarkets)
                {
                    // Available and failed markets share the same Id, Code and Description shape
                    // but stay in separate lists so callers can show them apart.
                    results.AvailableMarkets.Add(new PalletEnquiryResultAvailableMarket()
                    {
                        Id = w.Id ?? 0,
                        Code = w.Code,
                        Description = w.Description
                    });
                }
            }

            // Failed Markets
            if(results.FailedMarkets == null)
                results.FailedMarkets = new List<PalletEnquiryResultFailedMarket>();

            if (data.FailedMarkets != null)
            {
                foreach(var f in data.FailedMarkets)
                {
                    results.FailedMarkets.Add(new PalletEnquiryResultFailedMarket()
                    {
                        Id = f.Id ?? 0,
                        Code = f.Code,
                        Description = f.Description
                    });
                }
            }


            // The returned object is always fully populated with non-null collections, whatever
            // parts of the response were absent.
            return results;
        }

        /// <summary>
        /// Looks up one pack by number and turns it into a display-ready PackEnquiryResult: an
        /// ordered list of label/value fields plus the pack's transactions. If the returned pack
        /// number is blank, the method returns an empty result with no fields, which callers can
        /// treat as not found.
        /// </summary>
        public async Task<PackEnquiryResult> PackEnquiry(string packNumber)
        {
            var client = new MobilePalletClient(GetHttpClient());

            MobileRequestModel request = new MobileRequestModel();
            List<MobileRequestParameter> parameters = new List<MobileRequestParameter>();

            // The defaults are applied before the parameters are set; _Parameters itself is
            // assigned further down.
            request.SetDefaults();

            parameters.Add(new MobileRequestParameter
            {
                _Key = "PackNumber",
                _Value = packNumber
            });

            // ToArray takes a snapshot of the list, so any parameter added to the list after this
            // line would never reach the request.
            request._Parameters = parameters.ToArray();

            var response = await SendAsync<MobileRequestModel, MobilePackEnquiryModel>(client.MobilePallet_GetPackForEnquiryAsync, request);

            response.ThrowIfError();

            var data = response.GetResponse();

            PackEnquiryResult result = new PackEnquiryResult();

            // A blank PackNumber in the payload is the not-found signal. The result returned here
            // has no PackNumber, PackId or fields set.
            if (response == null || string.IsNullOrWhiteSpace(data.PackNumber))
            {
                return result;
            }

            result.PackNumber = data.PackNumber;
            result.PackId = data.Id.GetValueOrDefault();
            // Fields are appended in the order a screen would list them, so inserting a new field
            // here changes where it shows. Text values go in unchanged, even when null.
            result.Fields.Add(new EnquiryResultField("Pack Number", data.PackNumber));
            result.Fields.Add(new EnquiryResultField("Pack Status", data.PackStatusDescription));
            result.Fields.Add(new EnquiryResultField("Packrun", data.PackrunCode));
            result.Fields.Add(new EnquiryResultField("Inwards Receipt Ref", data.InwardsReceiptRef));
            result.Fields.Add(new EnquiryResultField("Product Code", data.ProductCode));
            result.Fields.Add(new EnquiryResultField("Product Description", data.ProductDescription));
            result.Fields.Add(new EnquiryResultField("Pallet Number", data.PalletNumber));
            // Each date row appears only when the server supplied that date, so the number of
            // fields varies between packs. Dates use the "g" format: the short date plus short
            // time of the current culture.
            if (data.PackedOnDate != null)
            {
                result.Fields.Add(new EnquiryResultField("Packed On Date", data.PackedOnDate.Value.ToString("g")));
            }
            if (data.HarvestDate != null)
            {
                result.Fields.Add(new EnquiryResultField("Harvest Date", data.HarvestDate.Value.ToString("g")));
            }
            if (data.BestBeforeDate != null)
            {
                result.Fields.Add(new EnquiryResultField("Best Before Date", data.BestBeforeDate.Value.ToString("g")));
            }
            if (data.DisplayUntilDate != null)
            {
                result.Fields.Add(new EnquiryResultField("Display Until Date", data.DisplayUntilDate.Value.ToString("g")));
            }
            // The remaining descriptive attributes are always added, so these labels appear even
            // when their values are empty.
            result.Fields.Add(new EnquiryResultField("Supplier Code", data.SupplierCode));
            result.Fields.Add(new EnquiryResultField("Supplier Module", data.SupplierModule));
            result.Fields.Add(new EnquiryResultField("Block", data.Block));
            result.Fields.Add(new EnquiryResultField("Produce", data.Produce));
            result.Fields.Add(new EnquiryResultField("Variety", data.Variety));
            result.Fields.Add(new EnquiryResultField("Grade", data.Grade));
            result.Fields.Add(new EnquiryResultField("Brand", data.Brand));
            result.Fields.Add(new EnquiryResultField("Handling Unit", data.HandlingUnit));
            result.Fields.Add(new EnquiryResultField("Pack Type", data.PackType));
            result.Fields.Add(new EnquiryResultField("Size", data.Size));
            result.Fields.Add(new EnquiryResultField("Colour", data.Colour));
            result.Fields.Add(new EnquiryResultField("Label Type", data.LabelType));

            if (result.Transactions == null)
                result.Transactions = new List<PackEnquiryResultTransaction>();
            // Each transaction header becomes a row. A null date becomes
            // RadConstants.EmptyDateTime, and GetComment replaces a blank comment with a fixed
            // placeholder.
            foreach (var transaction in data.Transactions)
            {
                result.Transactions.Add(new PackEnquiryResultTransaction()
                {
                    Id = transaction.Id.GetValueOrDefault(),
                    Date = transaction.TransactionDate ?? RadConstants.EmptyDateTime,
                    Type = transaction.Type,
                    User = transaction.User,
                    PC = transaction.PC,
                    Version = transaction.Version,
                    Comment = GetComment(transaction),
                });
            }

            return result;
        }

        /// <summary>
        /// Fetches the detail grid of one pack transaction. The API returns it column by column:
        /// each MobileTransactionDetails holds one ColumnName and that column's Values. This method
        /// turns the columns into rows of cells, dropping any column whose upper-cased name ends in
        /// "ID". For example, columns PackId [7, 8], Type [Add, Remove] and User [ann, bob] become
        /// two rows: {Type=Add, User=ann} and {Type=Remove, User=bob}.
        /// </summary>
        public async Task<IEnumerable<PackEnquiryResultTransactionDetails>> GetPackEnquiryTransactionDetails(int packId, int transHeaderId)
        {
            var client = new MobilePalletClient(GetHttpClient());

            MobileRequestModel request = new MobileRequestModel();
            List<MobileRequestParameter> parameters = new List<MobileRequestParameter>();

            request.SetDefaults();

            parameters.Add(new MobileRequestParameter()
            {
                _Key = "PackId",
                _Value = packId
            });

            parameters.Add(new MobileRequestParameter()
            {
                _Key = "TransHeaderId",
                _Value = transHeaderId
            });

            request._Parameters = parameters.ToArray();

            var response = await SendAsync<MobileRequestModel, ICollection<MobileTransactionDetails>>(client.MobilePallet_GetTransactionDetailsForPackEnquiryAsync, request);
            response.ThrowIfError();

            var data = response.GetResponse();
            // A null payload yields an empty list rather than a failure, so callers cannot tell
            // "no details" from "nothing returned".
            if (data == null)
            {
                return new List<PackEnquiryResultTransactionDetails>();
            }

            List<PackEnquiryResultTransactionDetails> items = new List<PackEnquiryResultTransactionDetails>();

            // The first column's value count sets the row count, and ElementAt(i) below needs
            // every kept column to hold at least that many values.
            var itemCount = data.First().Values.Count;
            for (var i = 0; i < itemCount; i++)
            {
                List<PackEnquiryResultTransactionDetailsCell> cells = new List<PackEnquiryResultTransactionDetailsCell>();
                // The ID filter runs again for each row, and the kept columns stay in the order
                // the API returned them.
                foreach (var y in data.Where(x => x.ColumnName.ToUpper().EndsWith("ID") == false))
                {
                    cells.Add(new PackEnquiryResultTransactionDetailsCell()
                    {
                        ColumnName = y.ColumnName,
                        Value = y.Values.ElementAt(i),
                    });

                }
                // One row per index i; every row has the same column set in the same order.
                items.Add(new PackEnquiryResultTransactionDetails()
                {
                    Cells = cells,
                });
            }

            return items;
        }

        /// <summary>
        /// Fetches a pallet by number, with six flags that are sent to the server as boolean
        /// parameters so it can include or leave out each section. Unlike most methods here, it
        /// calls the generated client directly and reads the response envelope itself, turning
        /// problems into a failed RadResult instead of an exception. The sections of a successful
        /// reply are mapped by GetPalletFromAPIResponse.
        /// </summary>
        public async Task<RadResult<PalletEnquiryResult>> PalletEnquiry(string palletNumber,
            bool includeProductSummaries = true,
            bool includePacks = true,
            bool includeTransactions = true,
            bool includeMarkets = true,
            bool includeIndicators = true,
            bool includeTreatments = true)
        {

            var client = new MobilePalletClient(GetHttpClient());




            List<MobileRequestParameter> parameters = new List<MobileRequestParameter>();


            MobileRequestModel request = new MobileRequestModel();
            request.SetDefaults();

            // The parameter keys must match the names the endpoint reads; the order of the Add
            // calls only sets their order in the array.
            parameters.Add(new MobileRequestParameter
            {
                _Key = "PalletNumber",
                _Value = palletNumber,
            });

            parameters.Add(new MobileRequestParameter
            {
                _Key = "IncludeProductSummaries",
                _Value = includeProductSummaries,
            });

            parameters.Add(new MobileRequestParameter
            {
                _Key = "IncludePacks",
                _Value = includePacks,
            });

            parameters.Add(new MobileRequestParameter
            {
                _Key = "IncludeTransactions",
                _Value = includeTransactions,
            });

            parameters.Add(new MobileRequestParameter
            {
                _Key = "IncludeMarkets",
                _Value = includeMarkets,
            });

            parameters.Add(new MobileRequestParameter
            {
                _Key = "IncludeIndicators",
                _Value = includeIndicators,
            });

            parameters.Add(new MobileRequestParameter
            {
                _Key = "IncludeTreatments",
                _Value = includeTreatments,
            });

            request._Parameters = parameters.ToArray();

            var response = await client.MobilePallet_GetPalletForEnquiryAsync(request);

            // Created up front, but used only on the success path; both failure branches return
            // their own new instances.
            RadResult<PalletEnquiryResult> results = new RadResult<PalletEnquiryResult>();

            if (response == null)
            {
                // A null response gets a fixed message because there is no server error text to
                // pass on.
                return new RadResult<PalletEnquiryResult>(false, "Unexpected response from the API", null);
            }

            // GetValueOrDefault turns a missing _Result into false, so a reply without a result
            // flag is treated as a failure. A reply that succeeds but has no _Data also fails,
            // carrying the server's error message, which may be empty.
            if (!response._Response._Result.GetValueOrDefault() || response._Data == null)
            {
                return new RadResult<PalletEnquiryResult>(false, response._Response._ErrorMessage, null);
            }

            var data = response._Data;

            // Any flag that was false leaves that collection as an empty list in the mapped
            // result.
            results.Response = GetPalletFromAPIResponse(data);

            return results;
        }

        /// <summary>
        /// Asks the API to create a pallet of the given type at the given facility and returns the
        /// new pallet, mapped through GetPalletFromAPIResponse. The generated client is called
        /// directly, and its result is passed straight to the mapper, which dereferences it. The
        /// returned RadResult has only Response set.
        /// </summary>
        public async Task<RadResult<PalletEnquiryResult>> CreateNewPallet(int palletTypeId, int facilityId)
        {
            var client = new MobilePalletClient(GetHttpClient());

            List<MobileRequestParameter> parameters = new List<MobileRequestParameter>();

            MobileRequestModel request = new MobileRequestModel();
            request.SetDefaults();

            parameters.Add(new MobileRequestParameter
            {
                _Key = "PalletTypeId",
                _Value = palletTypeId
            });

            parameters.Add(new MobileRequestParameter
            {
                _Key = "FacilityId",
                _Value = facilityId
            });

            request._Parameters = parameters.ToArray();

            var responseObject = await client.MobilePallet_CreateNewPalletAsync(request);
            var responseBody = GetPalletFromAPIResponse(responseObject);

            return new RadResult<PalletEnquiryResult>()
            {
                Response = responseBody
            };
        }

        /// <summary>
        /// Adds a scanned pack to a pallet, or handles its removal, and returns the pallet's
        /// updated state. Both flags are only forwarded as parameters; this method does not branch
        /// on them. The pallet is sent both by id and by number.
        /// </summary>
        public async Task<RadResult<PalletEnquiryResult>> ScanPacksToPallet(int palletId, string palletNumber, string packNumber, bool isAddingPack, bool isAllowMixedMaterials)
        {
            var client = new MobilePalletClient(GetHttpClient());

            List<MobileRequestParameter> parameters = new List<MobileRequestParameter>();

            MobileRequestModel request = new MobileRequestModel();
            request.SetDefaults();

            parameters.Add(new MobileRequestParameter
            {
                _Key = "AddingPack",
                _Value = isAddingPack
            });

            // This call uses the singular key AllowMixedMaterial, while MovePacksToPalletByProduct
            // sends AllowMixedMaterials, so copy keys per endpoint rather than between them.
            parameters.Add(new MobileRequestParameter
            {
                _Key = "AllowMixedMaterial",
                _Value = isAllowMixedMaterials
            });

            parameters.Add(new MobileRequestParameter
            {
                _Key = "PalletId",
                _Value = palletId
            });

            parameters.Add(new MobileRequestParameter
            {
                _Key = "PalletNumber",
                _Value = palletNumber
            });

            parameters.Add(new MobileRequestParameter
            {
                _Key = "PackNumber",
                _Value = packNumber
            });

            request._Parameters = parameters.ToArray();

            var responseObject = await client.MobilePallet_ScanPacksToPalletAsync(request);
            // The reply is mapped exactly like an enquiry result, so the caller sees the whole
            // refreshed pallet, including packs and transactions, after each scan.
            var responseBody = GetPalletFromAPIResponse(responseObject);

            return new RadResult<PalletEnquiryResult>()
            {
                Response = responseBody
            };
        }

		/// <summary>
		/// Wastes the packs on the pallet with this number. The endpoint's string payload works as
		/// an error message: null or empty means success, and any text is returned as the failure
		/// message. For example, a payload of "Pallet not found" gives RadResult(false, "Pallet not
		/// found").
		/// </summary>
		public async Task<RadResult> WastePacks(string palletNumber)
		{
			var client = new MobilePalletClient(GetHttpClient());

			List<MobileRequestParameter> parameters = new List<MobileRequestParameter>();

			MobileRequestModel request = new MobileRequestModel();
			request.SetDefaults();

			parameters.Add(new MobileRequestParameter
			{
				_Key = "PalletNumber",
				_Value = palletNumber
			});

			request._Parameters = parameters.ToArray();

			var result = await SendAsync<MobileRequestModel, string>(client.MobilePallet_WastePacksAsync, request);
			result.ThrowIfError();

			if (string.IsNullOrEmpty(result.GetResponse()))
			{
				return new RadResult(true, "");
			}
			else
			{
				return new RadResult(false, result.GetResponse());
			}
		}

		/// <summary>
		/// Same request shape and success rule as WastePacks, against the downgrade endpoint. Any
		/// non-empty string that comes back is reported as a failure.
		/// </summary>
		public async Task<RadResult> DowngradePacks(string palletNumber)
		{
			var client = new MobilePalletClient(GetHttpClient());

			List<MobileRequestParameter> parameters = new List<MobileRequestParameter>();

			MobileRequestModel request = new MobileRequestModel();
			request.SetDefaults();

			parameters.Add(new MobileRequestParameter
			{
				_Key = "PalletNumber",
				_Value = palletNumber
			});

			request._Parameters = parameters.ToArray();

			var result = await SendAsync<MobileRequestModel, string>(client.MobilePallet_DowngradePacksAsync, request);
			result.ThrowIfError();

			if (string.IsNullOrEmpty(result.GetResponse()))
			{
				return new RadResult(true, "");
			}
			else
			{
				return new RadResult(false, result.GetResponse());
			}
		}

		/// <summary>
		/// Changes the pallet type of several pallets in one call. Instead of calling SetDefaults,
		/// it sets the device name from MAUI DeviceInfo and the user id from ProviderInfo on the
		/// request. It adds parameters with the SetParameterList and SetParameter helpers. An empty
		/// or null payload means success; any text is the failure message.
		/// </summary>
		public async Task<RadResult> ChangePalletType(List<int> palletIds, int palletTypeId)
        {
            var client = new MobilePalletClient(GetHttpClient());

            MobileRequestModel request = new MobileRequestModel();

            request._DeviceName   = Microsoft.Maui.Devices.DeviceInfo.Current.Name;
            request._AppUserId    = ProviderInfo.AppUserId;
            // The whole id list goes under the single key PalletIds instead of one parameter per
            // pallet.
            request.SetParameterList("PalletIds", palletIds);
            request.SetParameter("PalletTypeId", palletTypeId);

            var result = await SendAsync<MobileRequestModel, string>(client.MobilePallet_ChangePalletTypeAsync, request);
            
            if (string.IsNullOrEmpty(result.GetResponse()))
            {
                return new RadResult(true, "");
            }
            else
            {
                return new RadResult(false, result.GetResponse());
            }
        }

        /// <summary>
        /// Gives a readable comment for a transaction row: a null, empty or whitespace-only comment
        /// such as "   " becomes "No comment", and any other text is returned unchanged.
        /// </summary>
        private string GetComment(DalladexTransactionHeader header)
        {
            var comment = header.Comment;

            if (string.IsNullOrWhiteSpace(comment))
            {
                comment = "No comment";
            }

            return comment;
        }

		/// <summary>
		/// Fetches the detail of one pallet transaction as label/value pairs. Each column becomes
		/// one item, with all of its values joined by ", ", so a Type column with values [Move,
		/// Edit] yields Label "Type" and Value "Move, Edit". Unlike the pack version, columns are
		/// neither pivoted into rows nor filtered. Any exception thrown inside the try block is
		/// caught and turned into Success = false with the exception's message.
		/// </summary>
		public async Task<RadResult<ICollection<TransactionDetailItem>>> GetTransactionDetails(int palletId, int transactionHeaderId)
		{
			var result = new RadResult<ICollection<TransactionDetailItem>>();

			try
			{
				var client = new MobilePalletClient(GetHttpClient());

				MobileRequestModel request = new MobileRequestModel();
				request.SetDefaults();

				// SetParameter is used after SetDefaults, on the same request.
				request.SetParameter("PalletId", palletId);
				request.SetParameter("TransHeaderId", transactionHeaderId);

				var response = await SendAsync<MobileRequestModel, ICollection<MobileTransactionDetails>>(client.MobilePallet_GetTransactionDetailsForEnquiryAsync, request);
				response.ThrowIfError();

				// This check covers responses that ThrowIfError lets through but that still report
				// Success as false, passing their message on to the caller.
				if (!response.Success)
				{
					result.Success = false;
					result.Message = response.Message;
					return result;
				}

				var data = response.GetResponse();

				// A null payload is reported as a failure here, whereas
				// GetPackEnquiryTransactionDetails returns an empty list in the same case.
				if (data == null)
				{
					result.Success = false;
					result.Message = "No data returned from the API";
					return result;
				}

				var items = new List<TransactionDetailItem>();


				foreach (var item in data)
				{
					items.Add(new TransactionDetailItem()
					{
						Label = item.ColumnName,
						Value = string.Join(", ", item.Values)

					});
				}

				result.Response = items;

			}
			catch (Exception ex)
			{
				result.Success = false;
				result.Message = ex.Message;
			}

			return result;
		}

        /// <summary>
        /// Reads a pallet's product and current weight before the weight is edited. A null weight
        /// becomes 0. The server's ErrorMessage is copied into the model rather than turned into a
        /// failed RadResult, so callers must check PalletWeightModel.ErrorMessage. GetResponse() is
        /// called once per field and the payload is dereferenced each time, so it must be non-null.
        /// </summary>
        public async Task<RadResult<PalletWeightModel>> GetPalletForPalletWeight(string palletNumber)
        {
			var result = new RadResult<PalletWeightModel>();
			var client = new MobilePalletClient(GetHttpClient());

			List<MobileRequestParameter> parameters = new List<MobileRequestParameter>();

			MobileRequestModel request = new MobileRequestModel();
			request.SetDefaults();

			parameters.Add(new MobileRequestParameter
			{
				_Key = "PalletNumber",
				_Value = palletNumber
			});

			request._Parameters = parameters.ToArray();

			var response = await SendAsync<MobileRequestModel, MobilePalletModel>(client.MobilePallet_GetPalletForPalletWeightAsync, request);
			response.ThrowIfError();

            PalletWeightModel resultPallet = new PalletWeightModel();

            resultPallet.PalletNumber = response.GetResponse().PalletNumber;
            resultPallet.Product = response.GetResponse().Product;
            resultPallet.Weight = response.GetResponse().Weight.GetValueOrDefault(); ;
            resultPallet.ErrorMessage = response.GetResponse().ErrorMessage;

            result.Response = resultPallet;

            return result;
		}

        /// <summary>
        /// Sends a new weight for the pallet and returns the pallet as the server reports it
        /// afterwards. The result is built the same way as in GetPalletForPalletWeight, with a null
        /// weight becoming 0 and any server error carried in ErrorMessage.
        /// </summary>
        public async Task<RadResult<PalletWeightModel>> UpdatePalletWeight(string palletNumber, double weight)
        {
			var result = new RadResult<PalletWeightModel>();
			var client = new MobilePalletClient(GetHttpClient());

			List<MobileRequestParameter> parameters = new List<MobileRequestParameter>();

			MobileRequestModel request = new MobileRequestModel();
			request.SetDefaults();

			parameters.Add(new MobileRequestParameter
			{
				_Key = "PalletNumber",
				_Value = palletNumber
			});
			parameters.Add(new MobileRequestParameter
			{
				_Key = "Weight",
				_Value = weight
			});

			request._Parameters = parameters.ToArray();

			var response = await SendAsync<MobileRequestModel, MobilePalletModel>(client.MobilePallet_UpdatePalletWeightAsync, request);
			response.ThrowIfError();

			PalletWeightModel resultPallet = new PalletWeightModel();

			resultPallet.PalletNumber = response.GetResponse().PalletNumber;
			resultPallet.Product = response.GetResponse().Product;
			resultPallet.Weight = response.GetResponse().Weight.GetValueOrDefault(); ;
			resultPallet.ErrorMessage = response.GetResponse().ErrorMessage;

			result.Response = resultPallet;

			return result;


		}

		/// <summary>
		/// Reads a pallet's temperature entries. TempTypeIds and TempValues are copied into new
		/// lists only when ErrorMessage is null or empty. When an error is present, both lists stay
		/// at whatever PalletTempModel sets by default, and only the number, product and error are
		/// filled.
		/// </summary>
		public async Task<RadResult<PalletTempModel>> GetPalletForPalletTemp(string palletNumber)
        {
			var result = new RadResult<PalletTempModel>();
			var client = new MobilePalletClient(GetHttpClient());

			List<MobileRequestParameter> parameters = new List<MobileRequestParameter>();

			MobileRequestModel request = new MobileRequestModel();
			request.SetDefaults();

			parameters.Add(new MobileRequestParameter
			{
				_Key = "PalletNumber",
				_Value = palletNumber
			});

			request._Parameters = parameters.ToArray();

			var response = await SendAsync<MobileRequestModel, MobilePalletTempModel>(client.MobilePallet_GetPalletForPalletTempsAsync, request);
			response.ThrowIfError();

			PalletTempModel resultPallet = new PalletTempModel();

			resultPallet.PalletNumber = response.GetResponse().PalletNumber;
			resultPallet.Product = response.GetResponse().Product;
           
			resultPallet.ErrorMessage = response.GetResponse().ErrorMessage;
            if (string.IsNullOrEmpty(resultPallet.ErrorMessage))
            {
				// Both source collections are dereferenced here, so a reply with no error must
				// also include both of them.
				resultPallet.TempTypeIds = response.GetResponse().TempTypeIds.ToList();
				resultPallet.TempValues = response.GetResponse().TempValues.ToList();
			}

			result.Response = resultPallet;

			return result;
		}

        /// <summary>
        /// Gets the temperature types needed for a harvest event on this pallet. Only PalletNumber,
        /// ErrorMessage and, when there is no error, TempTypeIds are filled; Product and TempValues
        /// are not set by this method.
        /// </summary>
        public async Task<RadResult<PalletTempModel>> GetTempsForHarvestEvent(string palletNumber)
        {
			var result = new RadResult<PalletTempModel>();
			var client = new MobilePalletClient(GetHttpClient());

			List<MobileRequestParameter> parameters = new List<MobileRequestParameter>();

			MobileRequestModel request = new MobileRequestModel();
			request.SetDefaults();

			parameters.Add(new MobileRequestParameter
			{
				_Key = "PalletNumber",
				_Value = palletNumber
			});

			request._Parameters = parameters.ToArray();

			var response = await SendAsync<MobileRequestModel, MobilePalletTempModel>(client.MobilePallet_GetTempsForHarvestEventAsync, request);
			response.ThrowIfError();

			PalletTempModel resultPallet = new PalletTempModel();

			resultPallet.PalletNumber = response.GetResponse().PalletNumber;
			
			resultPallet.ErrorMessage = response.GetResponse().ErrorMessage;
			if (string.IsNullOrEmpty(resultPallet.ErrorMessage))
			{
				resultPallet.TempTypeIds = response.GetResponse().TempTypeIds.ToList();
			}

			result.Response = resultPallet;

			return result;
		}

        /// <summary>
        /// Saves temperature readings for a pallet. The id and value lists are each sent whole as
        /// one parameter value, not flattened. The returned model is built like
        /// GetPalletForPalletTemp's, with the server's error in ErrorMessage and the lists copied
        /// only when there is no error.
        /// </summary>
        public async Task<RadResult<PalletTempModel>> UpdatePalletTemps(string palletNumber, List<int> tempIds, List<double> tempValues)
        {
			var result = new RadResult<PalletTempModel>();
			var client = new MobilePalletClient(GetHttpClient());

			List<MobileRequestParameter> parameters = new List<MobileRequestParameter>();

			MobileRequestModel request = new MobileRequestModel();
			request.SetDefaults();

			parameters.Add(new MobileRequestParameter
			{
				_Key = "PalletNumber",
				_Value = palletNumber
			});
			parameters.Add(new MobileRequestParameter
			{
				_Key = "TempIds",
				_Value = tempIds
			});
			parameters.Add(new MobileRequestParameter
			{
				_Key = "TempValues",
				_Value = tempValues
			});

			request._Parameters = parameters.ToArray();

			var response = await SendAsync<MobileRequestModel, MobilePalletTempModel>(client.MobilePallet_UpdatePalletTempsAsync, request);
			response.ThrowIfError();

			PalletTempModel resultPallet = new PalletTempModel();
			resultPallet.PalletNumber = response.GetResponse().PalletNumber;
			resultPallet.Product = response.GetResponse().Product;

			resultPallet.ErrorMessage = response.GetResponse().ErrorMessage;
			if (string.IsNullOrEmpty(resultPallet.ErrorMessage))
			{
				resultPallet.TempTypeIds = response.GetResponse().TempTypeIds.ToList();
				resultPallet.TempValues = response.GetResponse().TempValues.ToList();
			}

			result.Response = resultPallet;

			return result;
		}

		/// <summary>
		/// Moves a quantity of packs of one product from a source pallet to a destination pallet
		/// and returns the pallet the endpoint sends back, mapped by GetPalletFromAPIResponse. The
		/// request's user id and device name are set in its initialiser instead of through
		/// SetDefaults. A null payload gives a failed result with a fixed message instead of
		/// reaching the mapper.
		/// </summary>
		public async Task<RadResult<PalletEnquiryResult>> MovePacksToPalletByProduct(string sourcePalletNumber, string destinationPalletNumber,
					string productDescription, int quantity, bool allowMixedMaterials, string reference)
		{
			var client = new MobilePalletClient(GetHttpClient());

			List<MobileRequestParameter> parameters = new List<MobileRequestParameter>();
			var request = new MobileRequestModel()
			{
				_AppUserId = ProviderInfo.AppUserId,
				_DeviceName = Microsoft.Maui.Devices.DeviceInfo.Current.Name
			};

			parameters.Add(new MobileRequestParameter
			{
				_Key = "SourcePalletNumber",
				_Value = sourcePalletNumber
			});
			parameters.Add(new MobileRequestParameter
			{
				_Key = "DestinationPalletNumber",
				_Value = destinationPalletNumber
			});
			parameters.Add(new MobileRequestParameter
			{
				_Key = "ProductDescription",
				_Value = productDescription
			});
			parameters.Add(new MobileRequestParameter
			{
				_Key = "Quantity",
				_Value = quantity
			});
			// The key here is plural, AllowMixedMaterials, unlike the singular key in
			// ScanPacksToPallet.
			parameters.Add(new MobileRequestParameter
			{
				_Key = "AllowMixedMaterials",
				_Value = allowMixedMaterials
			});

			parameters.Add(new MobileRequestParameter
			{
				_Key = "Reference",
				_Value = reference
			});

			request._Parameters = parameters.ToArray();

			var response = await SendAsync<MobileRequestModel, MobilePalletEnquiryModel>(client.MobilePallet_MovePacksToPalletByProductAsync, request);
			response.ThrowIfError();

			var data = response.GetResponse();

			if (data == null)
			{
				return new RadResult<PalletEnquiryResult>(false, "No data returned from API", null);
			}

			// This uses the RadResult constructor that takes the response value directly, unlike
			// the other pallet methods, which set Response through an initialiser.
			var result = new RadResult<PalletEnquiryResult>(GetPalletFromAPIResponse(data));

			return result;
		}
	}
}
