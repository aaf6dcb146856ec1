/*
 * Implements pallet and pack operations by sending key/value parameter requests through a
 * generated mobile pallet client and mapping the replies into provider contract results. Each
 * public method creates a new MobilePalletClient over base.GetHttpClient(), builds a
 * MobileRequestModel, sends it with base.SendAsync and calls ThrowIfError before reading the
 * response. Pallet enquiry, creation, pack scanning and product moves all hand their reply to the
 * static GetPalletFromAPIResponse, so a pallet is described the same way by every one of them.
 * Pack enquiry turns its reply into labelled display fields. The two transaction-detail calls
 * receive their data as columns of values and reshape it in different ways. No state is shared
 * between calls apart from the base client and ProviderInfo.
 */
using PelroTro.Interfaces;
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.Contracts;
using PelroTro.Multi.Providers.Contracts.Pallets;
using PelroTro.Multi.Providers.Contracts.Pallets.Models;
using PelroTro.Multi.Providers.CallaRa.ApiClient;
using PelroTro.Multi.Providers.CallaRa.Extensions;
using PelroTro.Multi.Providers.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PelroTro.Multi.Providers.CallaRa.Services
{
    internal partial class PalletClient
        : CallaRaProviderClient,
        IPalletClient,
        IProviderService
    {
        /// <summary>
        /// Looks up a single pack by number and turns the reply into a list of labelled fields plus
        /// a transaction history. The model carries only the PackNumber parameter; no app user id
        /// or device name is set on it here.
        /// </summary>
        public async Task<PackEnquiryResult> PackEnquiry(string packNumber)
        {
            var client = new MobilePalletClient(base.GetHttpClient());
            var model = new MobileRequestModel();
            model._Parameters = new List<MobileRequestParameter>() { new MobileRequestParameter { _Key = "PackNumber", _Value = packNumber } }.ToArray();
            var result = await base.SendAsync(client.MobilePallet_GetPackForEnquiryAsync, model);
            // ThrowIfError is called before the response is read, so only a result it lets through
            // gets mapped below.
            result.ThrowIfError();
            var response = result.GetResponse();
            // A null reply gives a bare PackEnquiryResult: PackId keeps its default value and none
            // of the fields below are added.
            if (response == null)
                return new PackEnquiryResult { };

            var packResult = new PackEnquiryResult
            {
                PackId = response._Id.GetValueOrDefault(),
                PackNumber = response._PackNumber
            };
            // Fields are added in a fixed order, and the labels are display text. String values
            // are passed through exactly as received, so a missing value arrives as a null field
            // value rather than being skipped.
            packResult.Fields.Add(new EnquiryResultField("Pack Number", response._PackNumber));
            packResult.Fields.Add(new EnquiryResultField("Packrun", response._PackrunCode));
            packResult.Fields.Add(new EnquiryResultField("Inwards Receipt Ref", response._InwardsReceiptRef));
            packResult.Fields.Add(new EnquiryResultField("Product Code", response._ProductCode));
            packResult.Fields.Add(new EnquiryResultField("Product Description", response._ProductDescription));
            packResult.Fields.Add(new EnquiryResultField("Pallet Number", response._PalletNumber));
            // Unlike the text fields, date fields are added only when a value is present. They use
            // the "g" format, the current culture's short date followed by its short time.
            if (response._PackedOnDate.HasValue)
                packResult.Fields.Add(new EnquiryResultField("Packed On Date", response._PackedOnDate.Value.ToString("g")));
            if (response._HarvestDate.HasValue)
                packResult.Fields.Add(new EnquiryResultField("Harvest Date", response._HarvestDate.Value.ToString("g")));
            if (response._BestBeforeDate.HasValue)
                packResult.Fields.Add(new EnquiryResultField("Best Before Date", response._BestBeforeDate.Value.ToString("g")));
            if (response._DisplayUntilDate.HasValue)
                packResult.Fields.Add(new EnquiryResultField("Display Until Date", response._DisplayUntilDate.Value.ToString("g")));
            packResult.Fields.Add(new EnquiryResultField("Supplier Code", response._SupplierCode));
            packResult.Fields.Add(new EnquiryResultField("Block", response._Block));
            packResult.Fields.Add(new EnquiryResultField("Produce", response._Produce));
            packResult.Fields.Add(new EnquiryResultField("Variety", response._Variety));
            packResult.Fields.Add(new EnquiryResultField("Grade", response._Grade));
            packResult.Fields.Add(new EnquiryResultField("Brand", response._Brand));
            packResult.Fields.Add(new EnquiryResultField("Pack Type", response._PackType));
            packResult.Fields.Add(new EnquiryResultField("Size", response._Size));
            // Transactions always ends as a non-null list, which is empty when the reply has none.
            // A missing id becomes 0, a missing date becomes RadConstants.EmptyDateTime, and the
            // comment goes through GetComment.
            if (response._Transactions != null)
            {
                packResult.Transactions = new List<PackEnquiryResultTransaction>();
                packResult.Transactions.AddRange(
                    response._Transactions.Select(t => new PackEnquiryResultTransaction
                    {
                        Id = t._Id.GetValueOrDefault(),
                        Date = t._TransactionDate ?? RadConstants.EmptyDateTime,
                        Type = t._Type,
                        User = t._User,
                        PC = t._PC,
                        Version = t._Version,
                        Comment = GetComment(t)
                    })
                );
            }
            else {
                packResult.Transactions = new List<PackEnquiryResultTransaction>();
            }
            
            return packResult;
        }
        /// <summary>
        /// Returns the transaction's own comment, or "No comment" when it is null, empty or
        /// whitespace only. For example, "  " gives "No comment", while "Re-labelled" is returned
        /// unchanged.
        /// </summary>
        private string GetComment(DalladexTransactionHeader header)
        {
            string comment = header._Comment;
            if (string.IsNullOrWhiteSpace(comment))
                comment = "No comment";

            return comment;
        }
        /// <summary>
        /// The reply is a list of columns, each holding a _ColumnName and its _Values. This method
        /// pivots them into rows, so index ri across every kept column forms row ri.
        /// </summary>
        public async Task<IEnumerable<PackEnquiryResultTransactionDetails>> GetPackEnquiryTransactionDetails(int packId , int transHeaderId)
        {
            var client = new MobilePalletClient(base.GetHttpClient());
            var model = new MobileRequestModel();
            model._AppUserId = ProviderInfo.AppUserId;
            model._Parameters = new List<MobileRequestParameter>()
            {
                new MobileRequestParameter { _Key = "PackId", _Value = packId },
                new MobileRequestParameter { _Key = "TransHeaderId", _Value = transHeaderId }
            }.ToArray();
            var result = await base.SendAsync(client.MobilePallet_GetTransactionDetailsForPackEnquiryAsync, model);
            result.ThrowIfError();

            var response = result.GetResponse();
            // A null reply and a reply with no columns both give an empty list, so callers never
            // receive null.
            if (response == null || response.Count == 0)
                return new List<PackEnquiryResultTransactionDetails>() { };
            
            List < PackEnquiryResultTransactionDetails> transList = new List<PackEnquiryResultTransactionDetails>();
            // The row count comes from the first column's values. Every kept column must hold at
            // least that many values, because ElementAt(ri) on a shorter column throws
            // ArgumentOutOfRangeException.
            for (var ri = 0; ri < response.First()._Values.Count; ri++)
            {
                var cells = new List<PackEnquiryResultTransactionDetailsCell>();
                // Columns whose upper-cased name ends in "ID" are left out of every row; for
                // example, "PackId" and "TRANSHEADERID" are both dropped. The filter is evaluated
                // again for each row and keeps the reply's column order, so the cells of different
                // rows line up. Example: columns Date=[d1,d2], PackId=[5,5], User=[a,b] give two
                // rows, [Date:d1, User:a] and [Date:d2, User:b].
                foreach (var column in response.Where(x => !x._ColumnName.ToUpper().EndsWith("ID")))
                {
                    cells.Add(new PackEnquiryResultTransactionDetailsCell
                    {
                        ColumnName = column._ColumnName,
                        Value = column._Values.ElementAt(ri)
                    });
                }
                // Each row becomes one details object holding its cells in column order.
                transList.Add(new PackEnquiryResultTransactionDetails()
                {
                    Cells = cells,
                });
            }

            return transList;
        }

        /// <summary>
        /// Sends only PalletNumber, together with the app user id, the device name and an empty
        /// list-parameter collection. The include flags are not written into the request.
        /// </summary>
        public async Task<RadResult<PalletEnquiryResult>> PalletEnquiry(string palletNumber,bool includeProductSummaries = true,bool includePacks = true,bool includeTransactions = true,bool includeMarkets = true,bool includeIndicators = true,bool includeTreatments = true)
        {
            var client = new MobilePalletClient(base.GetHttpClient());
            var parameters = new List<MobileRequestParameter>();
            var model = new MobileRequestModel()
            {
                _AppUserId = Contracts.ProviderInfo.AppUserId,
                _DeviceName = Contracts.ProviderInfo.DeviceName,
                _ListParameters = new List<MobileRequestListParameter>() { }
            };

            parameters.Add(new MobileRequestParameter
            {
                _Key = "PalletNumber",
                _Value = palletNumber
            });

            model._Parameters = parameters.ToArray();
            var response = await base.SendAsync(client.MobilePallet_GetPalletForEnquiryAsync, model);
            response.ThrowIfError();

            // A null reply returns a failed RadResult with a message instead of throwing, so
            // callers have to check the result.
            if (response.GetResponse() == null)
                return new RadResult<PalletEnquiryResult>(false, "Unexpected result from API", null);
            

            var responseData = response.GetResponse();
            if (responseData == null)
                return new RadResult<PalletEnquiryResult>(false, "No data returned from API", null);
            // The shared mapper builds the pallet from the reply, so enquiry results look the same
            // as those from create, scan and move.
            return GetPalletFromAPIResponse(responseData);
        }
        /// <summary>
        /// Static mapper that copies a pallet reply into PalletEnquiryResult. It dereferences data
        /// at once, so callers must rule out null first, and every caller in this class does so.
        /// Nullable ids and quantities become 0 and missing dates become
        /// RadConstants.EmptyDateTime. Each child collection is replaced only when its source
        /// collection is non-null. The returned RadResult sets only Response, so its success flag
        /// and message are whatever RadResult's parameterless constructor gives.
        /// </summary>
        public static RadResult<PalletEnquiryResult> GetPalletFromAPIResponse(PelroTro.Multi.Providers.CallaRa.ApiClient.MobilePalletEnquiryModel data)
        {
            PalletEnquiryResult palletToReturn = new PalletEnquiryResult();
            palletToReturn.PalletNumber = data._PalletNumber;
            // A missing pallet id becomes 0, and a missing full-pallet quantity becomes 0 as well.
            palletToReturn.PalletId = data._Id.GetValueOrDefault();
            palletToReturn.FullPalletQuantity = data._FullPalletQuantity.GetValueOrDefault();
            palletToReturn.PalletType = data._PalletType;
            palletToReturn.ProductCode = data._ProductCode;
            palletToReturn.ProductDescription = data._ProductDescription;
            palletToReturn.PalletStatus = data._PalletStatus;
            palletToReturn.Location = data._Location;
            palletToReturn.Facility = data._Facility;
            palletToReturn.TippedPackrun = data._TippedPackrun;
            palletToReturn.CreatedDate = data._CreatedDate; 
            palletToReturn.BestBefore = data._BestBefore; 
            palletToReturn.InwardsProduct = data._InwardsProduct;
            palletToReturn.AllocatedToOrder = data._AllocatedToOrder;
            palletToReturn.PartPallet = data._PartPallet; 
            palletToReturn.Receipt = data._Receipt;
            palletToReturn.PickType = data._PickType;
            palletToReturn.LastTruckLoad = data._LastTruckLoad;
            palletToReturn.AllowMixedMaterial = data._AllowMixedMaterial;
            palletToReturn.MixedMaterial = data._MixedMaterial; 
            //Product Summaries
            if (data._ProductSummary != null)
            {
                // Every child section has the same shape: assign a fresh list, then add one mapped
                // item for each source element. A present but empty source collection therefore
                // yields an empty list.
                palletToReturn.ProductSummaries = new List<PalletEnquiryResultProductSummary>();
                foreach (var prdSummary in data._ProductSummary)
                {
                    palletToReturn.ProductSummaries ??= new List<PalletEnquiryResultProductSummary>();
                    palletToReturn.ProductSummaries.Add(
                        new PalletEnquiryResultProductSummary
                        {
                            Id = prdSummary._Id,
                            ProductLine = prdSummary._ProductLine,
                            Packrun = prdSummary._Packrun,
                            Receipt = prdSummary._Receipt,
                            Supplier = prdSummary._Supplier,
                            Block = prdSummary._Block,
                            QCLot = prdSummary._QCLot,
                            Product = prdSummary._Product, 
                            Quantity = prdSummary._Quantity.HasValue ? prdSummary._Quantity.Value : 0,
                        });
                }
            }
            //Packs
            if (data._Packs != null)
            {
                palletToReturn.Packs = new List<PalletEnquiryResultPacks>();
                foreach (var pack in data._Packs)
                {
                    palletToReturn.Packs ??= new List<PalletEnquiryResultPacks>();
                    palletToReturn.Packs.Add(
                        new PalletEnquiryResultPacks
                        {
                            Id = pack._Id.HasValue ? pack._Id.Value : 0,
                            PackNumber = pack._PackNumber,
                            ProductCode = pack._ProductCode,
                            ProductDescription = pack._ProductDescription,
                            SupplierCode = pack._SupplierCode,
                            SupplierDescription = pack._Supplier,
                            QCLot = pack._QCLot,
                            PackedOn = pack._PackedOn ?? RadConstants.EmptyDateTime,
                            BestBefore = pack._BestBefore ?? RadConstants.EmptyDateTime,
                            Packrun = pack._Packrun,
                            Block = pack._Block,
                            Receipt = pack._Receipt,
                            Batch = pack._Batch,
                            ProductLine = pack._ProductLine,
                        });
                }
            }
            //Transactions
            if (data._Transactions != null)
            {
                palletToReturn.Transactions = new List<PalletEnquiryResultTransaction>();
                foreach (var trans in data._Transactions)
                {
                    palletToReturn.Transactions ??= new List<PalletEnquiryResultTransaction>();
                    palletToReturn.Transactions.Add(
                        new PalletEnquiryResultTransaction
                        {
                            Id = trans._Id.HasValue ? trans._Id.Value : 0,
                            Comment = trans._Comment,
                            PC = trans._PC,
                            Type = trans._Type,
                            User = trans._User,
                            Version= trans._Version,
                            TransactionDate = trans._TransactionDate ?? RadConstants.EmptyDateTime,
                        });
                }
            }
            //Indicators
            if (data._Indicators != null)
            {
                palletToReturn.Indicators = new List<PalletEnquiryResultIndicator>();
                foreach (var ind in data._Indicators)
                {
                    palletToReturn.Indicators ??= new List<PalletEnquiryResultIndicator>();
                    palletToReturn.Indicators.Add(
                    new PalletEnquiryResultIndicator
                        {
                            Id= ind._Id.HasValue ? ind._Id .Value : 0,
                            IndicatorType = ind._IndicatorType,
                            PalletIndicator=ind._PalletIndicator,
                        });
                }
            }
            //Treatments
            if (data._Treatments != null)
            {
                palletToReturn.Treatments = new List<PalletEnquiryResultTreatment>();
                foreach (var treatment in data._Treatments)
                {
                    palletToReturn.Treatments ??= new List<PalletEnquiryResultTreatment>();
                    palletToReturn.Treatments.Add(
                    new PalletEnquiryResultTreatment
                    {
                        Id = treatment._Id.HasValue ? treatment._Id.Value : 0,
                        Treatment = treatment._Treatment,
                        StartDate = treatment._StartDate ?? RadConstants.EmptyDateTime,
                        EndDate = treatment._EndDate?? RadConstants.EmptyDateTime,
                        DaysSinceTreatment=treatment._DaysSinceTreatment??0,
                    });
                }
            }
            //AvailableMarkets
            if (data._AvailableMarkets != null)
            {
                // Available markets and failed markets are mapped to the same shape: Id (0 when
                // missing), Code and Description.
                palletToReturn.AvailableMarkets = new List<PalletEnquiryResultAvailableMarket>();
                foreach (var market in data._AvailableMarkets)
                {
                    palletToReturn.AvailableMarkets ??= new List<PalletEnquiryResultAvailableMarket>();
                    palletToReturn.AvailableMarkets.Add(
                        new PalletEnquiryResultAvailableMarket
                        {
                            Id = market._Id.HasValue ? market._Id.Value : 0,
                            Code = market._Code,
                            Description = market._Description
                        });
                }
            }
            //FailedMarket
            if (data._FailedMarkets != null)
            {
                // Failed markets are built as their own separate list, so a market can appear in
                // both lists if the reply contains it in both.
                palletToReturn.FailedMarkets = new List<PalletEnquiryResultFailedMarket>();
                foreach (var market in data._FailedMarkets)
                {
                    palletToReturn.FailedMarkets ??= new List<PalletEnquiryResultFailedMarket>();
                    palletToReturn.FailedMarkets.Add(
                        new PalletEnquiryResultFailedMarket
                        {
                            Id = market._Id.HasValue ? market._Id.Value : 0,
                            Code = market._Code,
                            Description = market._Description
                        });
                }
            }


            // Only Response is set here; no success flag or message is passed in, unlike the
            // failure returns in the calling methods.
            return new RadResult<PalletEnquiryResult>
            {
                Response = palletToReturn
            };
        }

        /// <summary>
        /// Asks the server to create a pallet of the given type at the given facility. The reply is
        /// mapped like an enquiry, so the caller receives the new pallet's details, including its
        /// id and number.
        /// </summary>
        public async Task<RadResult<PalletEnquiryResult>> CreateNewPallet(int palletTypeId, int facilityId)
        {
            var client = new MobilePalletClient(base.GetHttpClient());
            var parameters = new List<MobileRequestParameter>();
            var model = new MobileRequestModel()
            {
                _AppUserId = Contracts.ProviderInfo.AppUserId,
                _DeviceName = Contracts.ProviderInfo.DeviceName,
            };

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

            // The parameters are turned into an array only after all of them have been added,
            // because the model holds an array rather than the list.
            model._Parameters = parameters.ToArray();
            var response = await base.SendAsync(client.MobilePallet_CreateNewPalletAsync, model);
            response.ThrowIfError();

            var responseData = response.GetResponse();
            // A null reply gives a failed RadResult carrying a message rather than an exception.
            if (responseData == null)
                return new RadResult<PalletEnquiryResult>(false, "No data returned from API", null);
            return GetPalletFromAPIResponse(responseData);
        }

        /// <summary>
        /// Sends a pack scan against a pallet and returns the pallet as the reply describes it
        /// afterwards. The server receives both the pallet id and the pallet number, as well as the
        /// two flags.
        /// </summary>
        public async Task<RadResult<PalletEnquiryResult>> ScanPacksToPallet(int palletId, string palletNumber,string packNumber, bool isAddingPack, bool isAllowMixedMaterials)
        {
            var client = new MobilePalletClient(base.GetHttpClient());
            var parameters = new List<MobileRequestParameter>();
            var model = new MobileRequestModel()
            {
                _AppUserId = Contracts.ProviderInfo.AppUserId,
                _DeviceName = Contracts.ProviderInfo.DeviceName,
            };

            // The key names differ from the C# parameter names; isAddingPack goes out as
            // "AddingPack". The keys are sent exactly as written.
            parameters.Add(new MobileRequestParameter
            {
                _Key = "AddingPack",
                _Value = isAddingPack
            });
            // This call uses the key "AllowMixedMaterial", while MovePacksToPalletByProduct uses
            // "AllowMixedMaterials". Each key is sent exactly as spelled in its own method.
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

            model._Parameters = parameters.ToArray();
            var response = await base.SendAsync(client.MobilePallet_ScanPacksToPalletAsync, model);
            response.ThrowIfError();

            var responseData = response.GetResponse();
            if (responseData == null)
                return new RadResult<PalletEnquiryResult>(false, "No data returned from API", null);
            return GetPalletFromAPIResponse(responseData);
        }

        /// <summary>
        /// Returns a pallet transaction's details as label/value pairs. Unlike the other methods,
        /// everything runs inside try/catch, so any exception raised in the block comes back as a
        /// failed result carrying ex.Message instead of being thrown.
        /// </summary>
        public async Task<RadResult<ICollection<TransactionDetailItem>>> GetTransactionDetails(int palletId, int transactionHeaderId)
        {
            var result = new RadResult<ICollection<TransactionDetailItem>>();

            try
            {
                var client = new MobilePalletClient(base.GetHttpClient());

                var model = new MobileRequestModel();
                // The model is filled through SetDefaults and SetParameter here, rather than by
                // setting _AppUserId and _Parameters directly as the other methods do.
                model.SetDefaults();
                model.SetParameter("PalletId", palletId);
                model.SetParameter("TransHeaderId", transactionHeaderId);

                var response = await base.SendAsync(client.MobilePallet_GetTransactionDetailsForEnquiryAsync, model);
                response.ThrowIfError();

                // A result that reports failure copies the response's message into the returned
                // result and stops there.
                if (!response.Success)
                {
                    result.Success = false;
                    result.Message = response.Message;
                    return result;
                }

                var data = response.GetResponse();
                if (data == null)
                {
                    result.Success = false;
                    result.Message = "No data returned from the API";
                    return result;
                }

                var transactionDetails = new List<TransactionDetailItem>();

                // Each column becomes a single item, with all of its values joined by ", ". For
                // example, a column "Qty" with values 10 and 12 gives the value "10, 12". Here
                // columns whose names end in ID are kept and nothing is pivoted into rows, unlike
                // GetPackEnquiryTransactionDetails.
                foreach (var transactionDetail in data)
                {
                    transactionDetails.Add(new TransactionDetailItem
                    {
                        Label = transactionDetail._ColumnName,
                        Value = string.Join(", ", transactionDetail._Values)
                    });
                }

                // On success only Response is assigned, so Success keeps the value it was given
                // when the result was constructed.
                result.Response = transactionDetails;
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Moves a quantity of one product's packs from the source pallet to the destination pallet
        /// and maps the reply with the shared pallet mapper. All six inputs are sent as key/value
        /// parameters, in the order they are added below.
        /// </summary>
        public async Task<RadResult<PalletEnquiryResult>> MovePacksToPalletByProduct(string sourcePalletNumber, string destinationPalletNumber, string productDescription, int quantity, bool allowMixedMaterials, string reference)
        {
            var client = new MobilePalletClient(base.GetHttpClient());
            var parameters = new List<MobileRequestParameter>();
            var model = new MobileRequestModel()
            {
                _AppUserId = Contracts.ProviderInfo.AppUserId,
                _DeviceName = Contracts.ProviderInfo.DeviceName,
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
            // The quantity is sent as an int.
            parameters.Add(new MobileRequestParameter
            {
                _Key = "Quantity",
                _Value = quantity
            });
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

            model._Parameters = parameters.ToArray();
            // The same send, ThrowIfError and null-check sequence as the other pallet calls
            // follows.
            var response = await base.SendAsync(client.MobilePallet_MovePacksToPalletByProductAsync, model);
            response.ThrowIfError();

            var responseData = response.GetResponse();
            if (responseData == null)
                return new RadResult<PalletEnquiryResult>(false, "No data returned from API", null);
            return GetPalletFromAPIResponse(responseData);
        }
    }
   
}
