/*
 * Connects the receipting contract to the VeltaTix mobile API for supplier, transfer and
 * preprinted receipts. Each call builds its own endpoint client from GetHttpClient and a new
 * MobileRequestModel, fills the model with named parameters, sends it through SendAsync, calls
 * ThrowIfError and only then reads the response and maps it into contract models. While mapping,
 * missing numbers usually become 0, missing flags false and some missing dates
 * RadConstants.EmptyDateTime. The class keeps no state of its own, so calls do not depend on each
 * other. The pallet-adding calls return RequireWeight and RequireQuantity flags, which tell the
 * caller to send the same pallet again with those values filled in.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.DataModels;
using PelroTro.Multi.Providers.Contracts.Receipting.Models.TransferReceipts;
using PelroTro.Multi.Providers.Contracts.Receipting.Models.PreprintedReceipts;
using PelroTro.Multi.Providers.VeltaTix.ApiClient;
using PelroTro.Multi.Providers.VeltaTix.Extensions;
using System.Linq;

namespace PelroTro.Multi.Providers.VeltaTix.Services
{
    /// <summary>
    /// Provides receipting functionality for the TelroVik Multi Provider
    /// </summary>
    class ReceiptingClient : VeltaTixProviderClient, Contracts.Receipting.IReceiptingClient
    {
        #region Supplier Receipts
        /// <summary>
        /// Gets the supplier receipts.
        /// </summary>
        /// <param name="destinationFacilityId">The destination facility.</param>
        /// <param name="supplierId">The supplier.</param>
        /// <param name="receiptedDate">The Receipted Date</param>
        /// <param name="transportCompanyId">The transport company.</param>
        /// <returns></returns>
        public async Task<List<Contracts.Receipting.Models.SupplierReceiptModel>?> GetSupplierReceipts(int destinationFacilityId, int? supplierId, DateTime? receiptedDate, int? transportCompanyId)
        {

            // Format the RadRequest
            var client = new MobileSupplierReceiptClient(GetHttpClient());
            // The request model names each value by a string key, so a key spelled differently
            // sends a different parameter. Casing varies between methods, as with
            // "destinationFacilityId" here and "SupplierId" below, and each key is sent exactly as
            // written.
            var request = new VeltaTix.ApiClient.MobileRequestModel();
            request.SetParameter("destinationFacilityId", destinationFacilityId);
            request.SetParameter("receiptTypeId", 2); // Backend uses this value to filter supplier receipts (only show supplier receipts)
            // All three optional filters are set even when they are null. GetPreprintedReceipts
            // does it differently and sets only the filters that have a value.
            request.SetParameter("SupplierId", supplierId);
            request.SetParameter("TransportCompanyId", transportCompanyId);
            request.SetParameter("ReceiptedDate", receiptedDate);
            
            // Fetch the Supplier Receipts
            var result = await SendAsync(client.MobileSupplierReceipt_GetSupplierReceiptsAsync, request);

            // Throw on error
            result.ThrowIfError();

            // Convert to Models
            var response = result.GetResponse();
            // The null-forgiving loop relies on a response being present once ThrowIfError has
            // passed, and an empty response gives an empty list. Missing ids and counts become 0,
            // so a receipt with no transport company gets TransportCompanyId 0, not null. A
            // missing date becomes RadConstants.EmptyDateTime. RunTypeId fills IntendedRunTypeId,
            // and NumberOfPallets and NumberOfPacks fill Pallets and Packs.
            var receipts = new List<Contracts.Receipting.Models.SupplierReceiptModel>();
            foreach (var item in response!)
            {
                receipts!.Add(new Contracts.Receipting.Models.SupplierReceiptModel()
                {
                    Id = item.Id,
                    ReceiptDate = item.ReceiptedDate ?? PelroTro.Interfaces.RadConstants.EmptyDateTime,
                    ReceiptNumber = item.ReceiptNumber,
                    SupplierId = item.SupplierId ?? 0,
                    SupplierDescription = item.SupplierDescription,
                    DestinationFacilityId = item.DestinationFacilityId ?? 0,
                    DestinationFacilityDescription = item.DestinationFacilityDescription,
                    TransportCompanyId = item.TransportCompanyId ?? 0,
                    TransportCompanyDescription = item.TransportCompanyDescription,
                    ExternalLoadNumber = item.ExternalLoadNumber,
                    IntendedRunTypeId = item.RunTypeId ?? 0,
                    Pallets = item.NumberOfPallets ?? 0,
                    Packs = item.NumberOfPacks ?? 0,
                });
            }

            // The signature allows null, but every path through this method that returns gives
            // back a list, which may be empty.
            return receipts;

        }

        /// <summary>
        /// Creates a new supplier receipt
        /// </summary>
        /// <param name="receipt"></param>
        /// <returns></returns>
        public async Task<Contracts.Receipting.Models.SupplierReceipts.CreateSupplierReceiptResult> CreateSupplierReceipt(Contracts.Receipting.Models.SupplierReceiptModel receipt)
        {

            // Format the RadRequest
            var client = new MobileSupplierReceiptClient(GetHttpClient());
            // Only the header fields of the given model are sent. Its Id, ReceiptNumber,
            // descriptions and counts are not used, and the receipt number comes back in the
            // response. DestinationFacilityId goes out under the key "FacilityId".
            var request = new VeltaTix.ApiClient.MobileRequestModel();
            request.SetParameter("ReceiptDate", receipt.ReceiptDate);
            request.SetParameter("SupplierId", receipt.SupplierId);
            request.SetParameter("FacilityId", receipt.DestinationFacilityId);
            request.SetParameter("TransportCompanyId", receipt.TransportCompanyId);
            request.SetParameter("ExternalLoadNumber", receipt.ExternalLoadNumber);
            request.SetParameter("IntendedRunTypeId", receipt.IntendedRunTypeId);

            // Test the Result
            var result = await SendAsync(client.MobileSupplierReceipt_CreateSupplierReceiptAsync, request);
            // The result is checked for errors before the response is read. An empty response that
            // is not an error is handled below as an unsuccessful result rather than an exception.
            result.ThrowIfError();
            var response = result.GetResponse();

            // Check the Result
            if (response == null)
            {

                // Neither a receipt nor a message is set, so the caller learns only that Success
                // is false.
                return new Contracts.Receipting.Models.SupplierReceipts.CreateSupplierReceiptResult()
                {
                    Success = false,
                };

            }
            else
            {

                // The returned model copies the id, date, number, facility, supplier, transport
                // company, load number and run type from the response. Descriptions and the pallet
                // and pack counts stay unset, and GetSupplierReceipts returns them when a caller
                // needs them.
                return new Contracts.Receipting.Models.SupplierReceipts.CreateSupplierReceiptResult() {
                    Success = true,
                    Receipt = new Contracts.Receipting.Models.SupplierReceiptModel()
                    {
                        Id = response.Id,
                        ReceiptDate = response.ReceiptedDate ?? PelroTro.Interfaces.RadConstants.EmptyDateTime,
                        ReceiptNumber = response.ReceiptNumber,
                        SupplierId = response.SupplierId ?? 0,
                        DestinationFacilityId = response.DestinationFacilityId ?? 0,
                        TransportCompanyId = response.TransportCompanyId ?? 0,
                        ExternalLoadNumber = response.ExternalLoadNumber,
                        IntendedRunTypeId = response.RunTypeId ?? 0,
                    }
                };
            }


        }

        /// <summary>
        /// Fetches the pallets for a given supplier receipt
        /// </summary>
        /// <param name="supplierReceiptId"></param>
        /// <returns></returns>
        public async Task<List<Contracts.Receipting.Models.SupplierReceiptPalletModel>> GetSupplierReceiptPallets(int supplierReceiptId)
        {

            // Format the RadRequest
            var client = new MobileSupplierReceiptClient(GetHttpClient());
            // Expects the Id of an existing supplier receipt, such as SupplierReceiptModel.Id,
            // sent under the key "ReceiptId".
            var request = new VeltaTix.ApiClient.MobileRequestModel();
            request.SetParameter("ReceiptId", supplierReceiptId);

            // Fetch the Pallets
            var result = await SendAsync(client.MobileSupplierReceipt_FetchPalletsForReceiptAsync, request);

            // Throw on error
            result.ThrowIfError();

            // Convert to Models
            var response = result.GetResponse();
            // Each pallet's UnitCount becomes Packs. A missing id, unit weight, weight or count
            // becomes 0, so a pallet with no recorded weight shows Weight 0 rather than null. The
            // text fields are copied as they are.
            var pallets = new List<Contracts.Receipting.Models.SupplierReceiptPalletModel>();
            foreach (var item in response!)
            {
                pallets!.Add(new Contracts.Receipting.Models.SupplierReceiptPalletModel()
                {
                    Id = item.Id ?? 0,
                    PalletNumber = item.PalletNumber,
                    Product = item.Product,
                    PalletType = item.PalletType,
                    Variety = item.Variety,
                    UnitWeight = item.UnitWeight ?? 0,
                    Weight = item.Weight ?? 0,
                    Packs = item.UnitCount ?? 0
                });
            }

            return pallets;

        }

        /// <summary>
        /// Fetches the supplier modules available for a supplier
        /// </summary>
        /// <param name="supplierId"></param>
        /// <returns></returns>
        public async Task<List<Contracts.Receipting.Models.SupplierReceipts.SupplierModuleModel>> GetSupplierModules(int supplierId)
        {

            // Format the RadRequest
            var client = new MobileSupplierReceiptClient(GetHttpClient());
            var request = new VeltaTix.ApiClient.MobileRequestModel();
            // Modules are looked up by supplier alone. Facility and date are not part of this
            // request, unlike GetSupplierModulesForHarvestPlans.
            request.SetParameter("SupplierId", supplierId);

            // Fetch the Modules
            var result = await SendAsync(client.MobileSupplierReceipt_FetchSupplierModulesForSupplierAsync, request);

            // Throw on error
            result.ThrowIfError();

            // Convert to Models
            var response = result.GetResponse();
            var modules = new List<Contracts.Receipting.Models.SupplierReceipts.SupplierModuleModel>();
            foreach (var item in response!)
            {
                // The module's Id and SupplierId fall back to 0 when the API leaves them out. Code
                // and description are copied unchanged, and the plantings are added to the
                // module's own Plantings list below.
                var module = new Contracts.Receipting.Models.SupplierReceipts.SupplierModuleModel()
                {
                    Id = item._Id.GetValueOrDefault(),
                    Code = item._SupplierModuleCode,
                    Description = item._SupplierModuleDescription,
                    SupplierId = item._SupplierId.GetValueOrDefault(),             
                };

                // Populate Plantings
                foreach (var planting in item._Plantings)
                {

                    // Each planting flattens its nested produce and variety. With no produce,
                    // ProduceId is 0, Produce is "" and RequiresInwardsWeight,
                    // OnlyFillByWeightHandlingUnits and RecordNetWeight are all false. With no
                    // variety, VarietyId is 0 and Variety is "". A planting that has produce but
                    // no variety keeps its produce values and gets an empty Variety.
                    module.Plantings.Add(new Contracts.Receipting.Models.PlantingModel()
                    {
                        // Id's
                        Id = planting._Id.GetValueOrDefault(),
                        Code = planting._PlantingCode,
                        ProduceId = planting._Produce?.Id ?? 0,
                        Produce = planting._Produce?.ProduceDescription ?? "",
                        RequiresInwardsWeight = planting._Produce?.RequiresInwardsWeights ?? false,
                        OnlyFillByWeightHandlingUnits = planting._Produce?.OnlyFillByWeightHandlingUnits ?? false,
                        VarietyId = planting._Variety?._Id ?? 0,
                        Variety = planting._Variety?._VarietyDescription ?? "",
                        SupplierModuleId = planting._SupplierModuleId ?? 0,
                        RecordNetWeight = planting._Produce?.RecordNetWeight ?? false
                    });

                }

                // Modules are added in the order the API returns them, and each one already holds
                // its plantings.
                modules.Add(module);

            }

            return modules;

        }

        /// <summary>
        /// Fetches the available Harvest Plan Suppliers
        /// </summary>
        /// <param name="facilityId"></param>
        /// <param name="receiptDate"></param>
        /// <returns></returns>
        public async Task<List<Supplier>> GetSuppliersForHarvestPlans(int facilityId, DateTime receiptDate)
        {

            // Format the RadRequest
            var client = new MobileSupplierReceiptClient(GetHttpClient());
            var request = new VeltaTix.ApiClient.MobileRequestModel();
            // Suppliers are filtered by facility and receipt date. The date is passed unchanged
            // under the key "ReceiptDate".
            request.SetParameter("FacilityId", facilityId);
            request.SetParameter("ReceiptDate", receiptDate);

            // Post
            var result = await SendAsync(client.MobileSupplierReceipt_FetchSuppliersForHarvestPlansAsync, request);
            result.ThrowIfError();

            // Convert to Models
            var response = result.GetResponse();
            var suppliers = new List<Supplier>();
            foreach (var item in response!)
            {
                // Only the id, code and description are mapped. A missing id becomes 0.
                var supplier = new Supplier()
                {
                    Id = item._Id.GetValueOrDefault(),
                    Code = item._SupplierCode,
                    Description = item._SupplierDescription
                };

                suppliers.Add(supplier);
            }

            return suppliers;

        }

        /// <summary>
        /// Fetches the available Harvest Plan Supplier Modules
        /// </summary>
        /// <param name="facilityId"></param>
        /// <param name="receiptDate"></param>
        /// <param name="supplierId"></param>
        /// <returns></returns>
        public async Task<List<Contracts.Receipting.Models.SupplierReceipts.SupplierModuleModel>> GetSupplierModulesForHarvestPlans(int facilityId, DateTime receiptDate, int supplierId)
        {

            // Format the RadRequest
            var client = new MobileSupplierReceiptClient(GetHttpClient());
            var request = new VeltaTix.ApiClient.MobileRequestModel();
            // Uses the same three filters as the harvest-plan supplier lookup, plus the supplier
            // chosen from it.
            request.SetParameter("FacilityId", facilityId);
            request.SetParameter("ReceiptDate", receiptDate);
            request.SetParameter("SupplierId", supplierId);

            // Fetch the Modules
            var result = await SendAsync(client.MobileSupplierReceipt_FetchSupplierModulesForHarvestPlansAsync, request);

            // Throw on error
            result.ThrowIfError();

            // Convert to Models
            var response = result.GetResponse();
            var modules = new List<Contracts.Receipting.Models.SupplierReceipts.SupplierModuleModel>();
            foreach (var item in response!)
            {
                // Unlike GetSupplierModules, this mapping does not set SupplierId, so it keeps the
                // model's default value.
                var module = new Contracts.Receipting.Models.SupplierReceipts.SupplierModuleModel()
                {
                    Id = item._Id.GetValueOrDefault(),
                    Code = item._SupplierModuleCode,
                    Description = item._SupplierModuleDescription,
                };

                // Populate Plantings
                foreach (var planting in item._Plantings)
                {
                    // Only the planting Id is copied. Code, produce, variety and the produce flags
                    // keep their PlantingModel defaults, so a caller that needs planting details
                    // has to match these ids against the richer list from GetSupplierModules.
                    var plantingModel = new Contracts.Receipting.Models.PlantingModel();
                    plantingModel.Id = planting._Id.GetValueOrDefault();
                    module.Plantings.Add(plantingModel);
                }

                modules.Add(module);

            }

            return modules;

        }

        /// <summary>
        /// Fetches the available products for a supplier receipt product
        /// </summary>
        /// <param name="supplierId"></param>
        /// <param name="plantingId"></param>
        /// <param name="inwardsProduct"></param>
        /// <returns></returns>
        public async Task<List<Contracts.Receipting.Models.SupplierReceipts.ProductModel>> GetReceiptableProducts(int supplierId, int plantingId, bool inwardsProduct)
        {

            var client = new MobileSupplierReceiptClient(GetHttpClient());
            var request = new VeltaTix.ApiClient.MobileRequestModel();
            // The supplier, planting and inwards flag are sent unchanged, with no check on the
            // ids, so a value of 0 is passed through as 0.
            request.SetParameter("SupplierId", supplierId);
            request.SetParameter("PlantingId", plantingId);
            request.SetParameter("InwardsProduct", inwardsProduct);
            var result = await SendAsync(client.MobileSupplierReceipt_FetchProductsForReceiptProductSelectionAsync, request);
            result.ThrowIfError();

            // Convert to Models
            var response = result.GetResponse();
            var products = new List<Contracts.Receipting.Models.SupplierReceipts.ProductModel>();
            // A missing spec weight becomes 0. The handling unit is read through
            // item._HandlingUnit with no null check, so every product in the response has to carry
            // one. Its four boolean flags default to false, while charge rate, tare weight, codes
            // and references are copied as they are.
            foreach (var item in response!)
            {

                // Create
                var product = new Contracts.Receipting.Models.SupplierReceipts.ProductModel()
                {
                    Id = item._Id.GetValueOrDefault(),
                    Code = item._ProductCode,
                    Description = item._ProductDescription,
                    Weight = item._SpecWeight ?? 0,
                    HandlingUnit = new PelroTro.Multi.Providers.DataModels.HandlingUnit()
                    {
                        ChargeRate = item._HandlingUnit.ChargeRate,
                        TareWeight = item._HandlingUnit.TareWeight,
                        HireEquipmentCode = item._HandlingUnit.HireEquipmentCode,
                        FillByWeight = item._HandlingUnit.FillByWeight ?? false,
                        CountUnitsAtPalletLevel = item._HandlingUnit.CountUnitsAtPalletLevel ?? false,
                        GlCode = item._HandlingUnit.GlCode,
                        HireEquipmentRef = item._HandlingUnit.HireEquipmentRef,
                        SetPackagingMaterial = item._HandlingUnit.SetPackagingMaterial ?? false,
                    }
                };

                // Append Pallet Types
                foreach (var pallettype in item._PalletTypes)
                {
                    // IsBin becomes false when the API leaves it out. Gross weight, nett weight
                    // and units per pallet are copied with no default applied, and pallet types
                    // keep the API's order.
                    product.PalletTypes.Add(new Contracts.Receipting.Models.PalletTypeModel()
                    {
                        Id = pallettype._Id.GetValueOrDefault(),
                        Code = pallettype._PalletTypeCode,
                        Description = pallettype._PalletTypeDescription,
                        IsBin = pallettype._IsBin ?? false,
                        GrossWeight = pallettype._GrossWeight,
                        NettWeight = pallettype._NettWeight,
                        UnitsPerPallet = pallettype._UnitsPerPallet
                    });
                }

                // Each product is added with its pallet types already attached.
                products.Add(product);

            }

            return products;

        }

        /// <summary>
        /// Creates a supplier receipt product
        /// </summary>
        /// <param name="productToReceipt"></param>
        /// <returns></returns>
        public async Task<Contracts.Receipting.Models.SupplierReceipts.CreateSupplierReceiptProductResult> CreateSupplierReceiptProduct(Contracts.Receipting.Models.SupplierReceipts.CreateSupplierReceiptProductModel productToReceipt)
        {

            // Gaurd
            if (productToReceipt == null)
                return new Contracts.Receipting.Models.SupplierReceipts.CreateSupplierReceiptProductResult() { Success = false };

            // Format
            var client = new MobileSupplierReceiptClient(GetHttpClient());
            var request = new VeltaTix.ApiClient.MobileRequestModel();
            // The app user and device name are set as fields on the request model itself rather
            // than through SetParameter, so they are not among the named parameters.
            request._AppUserId = productToReceipt.AppUserId;
            request._DeviceName = productToReceipt.DeviceName;
            request.SetParameter("PalletTypeId", productToReceipt.PalletTypeId);
            request.SetParameter("PalletQuantity", productToReceipt.PalletQuantity);
            request.SetParameter("ReceiptId", productToReceipt.ReceiptId);
            request.SetParameter("PlantingId", productToReceipt.PlantingId);
            request.SetParameter("ProductId", productToReceipt.ProductId);
            request.SetParameter("PackDate", productToReceipt.PackDate);
            request.SetParameter("FacilityId", productToReceipt.FacilityId);
            // Optional quantities and weight default to 0. The optional selection ids for pallet
            // card, pack label, customer group and pick rate default to -1.
            request.SetParameter("PackQuantity", productToReceipt?.PackQuantity ?? 0);
            request.SetParameter("Weight", productToReceipt?.Weight ?? 0);
            request.SetParameter("UnitsPerPallet", productToReceipt?.UnitsPerPallet ?? 0);
            request.SetParameter("PalletCardFormatId", productToReceipt?.PalletCardFormatId ?? -1);
            // Each print flag is derived from its id being positive. Id 3 sends PalletCardFormatId
            // 3 and PrintPalletCard true. A null id sends -1 and false, because a lifted
            // comparison with null is false. An id of 0 sends 0 and false. The pack label uses the
            // same rule.
            request.SetParameter("PrintPalletCard", productToReceipt?.PalletCardFormatId > 0);
            request.SetParameter("PackLabelId", productToReceipt?.PackLabelId ?? -1);
            request.SetParameter("PrintPackLabel", productToReceipt?.PackLabelId > 0);
            request.SetParameter("CustomerGroupId", productToReceipt?.CustomerGroupId ?? -1);
            request.SetParameter("PickRateId", productToReceipt?.PickRateId ?? -1);

            // Send
            var result = await SendAsync(client.MobileSupplierReceipt_CreateSupplierReceiptProductAsync, request);
            result.ThrowIfError();
            var response = result.GetResponse();

            // Success is read from the nested _Response._Result and is false when that value is
            // missing. A product the backend declines is therefore reported through Success and
            // Message, not through an exception.
            return new Contracts.Receipting.Models.SupplierReceipts.CreateSupplierReceiptProductResult()
            {
                Success = response._Response._Result.GetValueOrDefault(),
                Message = response._Response._ErrorMessage
            };

        }

        /// <summary>
        /// Gets the SupplierReceiptPrintOptions
        /// </summary>
        /// <param name="supplierId"></param>
        /// <returns></returns>
        public async Task<PelroTro.Multi.Providers.Contracts.Receipting.Models.SupplierReceiptPrintOptions> GetSupplierReceiptPrintOptions(int supplierId)
        {

            // Format the RadRequest
            var client = new MobileSupplierReceiptClient(GetHttpClient());
            var request = new VeltaTix.ApiClient.MobileRequestModel();
            // The options depend only on the supplier, and all four lists come back from a single
            // request.
            request.SetParameter("SupplierId", supplierId);

            // Fetch the data
            var result = await SendAsync(client.MobileSupplierReceipt_FetchLabelDataCustGroupPickRateAsync, request);

            // Throw on error
            result.ThrowIfError();

            // Convert to Models
            var response = result.GetResponse();
            // RequiresPickRate is false when it is missing. Each of the four lists is projected
            // with Select and materialised with ToList, and each is read with no null check. Ids
            // default to 0. Pack labels carry only an id and a description, with no code.
            var printOptions = new PelroTro.Multi.Providers.Contracts.Receipting.Models.SupplierReceiptPrintOptions()
            {
                RequiresPickRate = response.RequiresPickRate.GetValueOrDefault(),
                PalletCardFormats = response.PalletCards.Select(c => new Contracts.Receipting.Models.PalletCardFormatModel()
                {
                    Id = c.Id.GetValueOrDefault(),
                    Code = c.PalletCardFormatCode,
                    Description = c.PalletCardFormatDescription,
                }).ToList(),
                PackLabelTypes = response.PackLabels.Select(l => new Contracts.Receipting.Models.SupplierReceipts.PackLabelTypeModel()
                {
                    Id = l.Id.GetValueOrDefault(),
                    Description = l.LabelTypeDescription,

                    

                }).ToList(),

                CustomerGroups = response.CustomerGroups.Select(g => new Contracts.Receipting.Models.SupplierReceipts.CustomerGroupModel()
                {
                    Id = g.Id.GetValueOrDefault(),
                    Code = g.CustomerGroupCode,
                    Description = g.CustomerGroupDescription
                }).ToList(),

                PickRates = response.PickRates.Select(p => new Contracts.Receipting.Models.SupplierReceipts.PickRateModel()
                {
                    Id = p._Id.GetValueOrDefault(),
                    Code = p._PickRateCode,
                    Description = p._PickRateDescription,
                }).ToList()



            };
            // The returned object holds independent lists, so changing one does not affect the
            // response.
            return printOptions;
        }
        #endregion

        #region Transfer Receipts
        /// <summary>
        /// Fetches all Transfer Receipts for a specific destination Facility.
        /// </summary>
        /// <param name="facilityId"></param>
        /// <returns></returns>
        public async Task<List<TransferReceiptModel>?> GetTransferReceipts(int facilityId)
        {

            // Setup the request
            var client = new MobileTransferReceiptClient(GetHttpClient());
            var request = new VeltaTix.ApiClient.MobileRequestModel();
            // Transfer receipts are filtered only by facility, with no supplier or date filter.
            request.SetParameter("FacilityId", facilityId);
            var result = await SendAsync(client.MobileTransferReceipt_GetTransferReceiptsAsync, request);
            result.ThrowIfError();

            // Convert to models
            var response = result.GetResponse();
            var transferReceipts = new List<TransferReceiptModel>();
            foreach (var item in response!)
            {
                // Ids and counts default to 0. ReceiptedDate and the text fields are copied
                // unchanged, so a missing date stays missing here instead of becoming
                // EmptyDateTime. The run type code and id fill the IntendedRunType fields.
                transferReceipts.Add(new TransferReceiptModel()
                {
                    Id = item._Id.GetValueOrDefault(),
                    ReceiptNumber = item._ReceiptNumber,
                    SourceFacilityDescription = item._SourceFacilityDescription,
                    SourceFacilityId = item._SourceFacilityId.GetValueOrDefault(),
                    DestinationFacilityDescription = item._DestinationFacilityDescription,
                    DestinationFacilityId = item._DestinationFacilityId.GetValueOrDefault(),
                    TransportCompanyDescription = item._TransportCompanyDescription,
                    TransportCompanyId = item._TransportCompanyId.GetValueOrDefault(),
                    ReceiptedDate = item._ReceiptedDate,
                    NumberOfPallets = item._NumberOfPallets.GetValueOrDefault(),
                    NumberOfPacks = item._NumberOfPacks.GetValueOrDefault(),
                    Truck = item._Truck,
                    Driver = item._Driver,
                    ExternalLoadNumber = item._ExternalLoadNumber,
                    IntendedRunTypeCode = item._RunTypeCode,
                    IntendedRunTypeId = item._RunTypeId.GetValueOrDefault()
                });
            }

            return transferReceipts;

        }

        /// <summary>
        /// Adds the given Pallet to a Transfer Receipt. In the instance that the product requires quantity or inwards weight,
        /// the backend will return the required properties, and a second attempt to recall this method should be made.
        /// </summary>
        /// <param name="receiptId"></param>
        /// <param name="palletNumber"></param>
        /// <param name="weight"></param>        
        /// <returns></returns>
        public async Task<TransferReceiptAddPalletResult> AddPalletsToTransferReceipt(int receiptId, string palletNumber, double? weight)
        {

            // Format the Request
            var client = new MobileTransferReceiptClient(GetHttpClient());
            var request = new VeltaTix.ApiClient.MobileRequestModel();
            // Works in two passes. The first call, with weight null, sends
            // ValidateRequiresInwardsWeight true and PalletWeight 0. If the response sets
            // RequireWeight, the caller calls again with, for example, 12.5, which sends
            // ValidateRequiresInwardsWeight false and PalletWeight 12.5.
            request.SetParameter("ReceiptId", receiptId);
            request.SetParameter("PalletNumber", palletNumber);
            request.SetParameter("ValidateRequiresInwardsWeight", weight is null); // If no weight is given, then validation response is asked of the backend.
            request.SetParameter("PalletWeight", weight ?? 0);
            request.SetParameter("RequiresInwardsWeight", false); // We never fed this property, and simply want to validate if there is a bin available
            request.SetParameter("UnitQuantity", 0); // Backend doesn't accept nulls, so setting 0 as null

            // Capture the result
            var receiptedFruitResult = await SendAsync(client.MobileTransferReceipt_CreateReceiptedPalletAsync, request);
            receiptedFruitResult.ThrowIfError();
            // In the result, missing IsSuccess, RequireQuantity and RequireWeight all read as
            // false, and a missing UnitQuantity reads as 0. ErrorMessage is passed through as
            // Message, so a failed scan can carry its reason back to the caller.
            var receiptedFruit = receiptedFruitResult.GetResponse();

            // Success of the bin scan
            var result = new TransferReceiptAddPalletResult()
            {
                Success = receiptedFruit.IsSuccess.GetValueOrDefault(),
                Message = receiptedFruit.ErrorMessage,
                RequireQuantity = receiptedFruit.RequireQuantity.GetValueOrDefault(),
                RequireWeight = receiptedFruit.RequireWeight.GetValueOrDefault(),
                UnitQuantity = receiptedFruit.UnitQuantity.GetValueOrDefault()
            };

            return result;
        }

        /// <summary>
        /// Fetches the pallets for a given Transfer Receipt
        /// </summary>
        /// <param name="receiptId"></param>
        /// <returns></returns>
        public async Task<List<TransferReceiptPalletModel>?> GetTransferReceiptPallets(int receiptId)
        {

            // Setup the request
            var client = new MobileTransferReceiptClient(GetHttpClient());
            var request = new VeltaTix.ApiClient.MobileRequestModel();
            request.SetParameter("ReceiptId", receiptId);
            // ReceiptId takes the Id of a transfer receipt, for example one returned by
            // GetTransferReceipts.
            var result = await SendAsync(client.MobileTransferReceipt_GetTransferReceiptProductsAsync, request);
            result.ThrowIfError();

            // Convert to models
            var response = result.GetResponse();
            var pallets = new List<TransferReceiptPalletModel>();
            foreach (var item in response!)
            {
                // Both IRPalletId and PalletId are kept, and either defaults to 0 when missing.
                // Pack quantity, weight and unit weight are copied with no default, unlike the
                // supplier receipt pallet mapping.
                pallets.Add(new TransferReceiptPalletModel()
                {
                    IRPalletId = item.IRPalletId.GetValueOrDefault(),
                    PalletId = item.PalletId.GetValueOrDefault(),
                    ProductId = item.ProductId.GetValueOrDefault(),
                    PalletNumber = item.PalletNumber,
                    Product = item.Product,
                    PalletType = item.PalletType,
                    Variety = item.Variety,
                    PackQuantity = item.PackQty,
                    Weight = item.Weight,
                    UnitWeight = item.UnitWeight,
                });
            }

            return pallets;

        }

        /// <summary>
        /// Creates a new transfer receipt
        /// </summary>
        /// <param name="receipt"></param>  
        /// <returns></returns>
        public async Task<CreateTransferReceiptResult> CreateTransferReceipt(TransferReceiptModel receipt)
        {

            // Format the RadRequest
            var request = new VeltaTix.ApiClient.MobileRequestModel();
            // The transfer receipt's fields are sent under the backend's keys. ExternalLoadNumber
            // goes out twice, once as "ExternalLoadNumber" and once as "LoadNumber", and
            // ReceiptedDate goes out as "ReceiptDate".
            request.SetParameter("SourceFacilityId", receipt.SourceFacilityId);
            request.SetParameter("DestinationFacilityId", receipt.DestinationFacilityId);
            request.SetParameter("ExternalLoadNumber", receipt.ExternalLoadNumber);
            request.SetParameter("TransportCompanyId", receipt.TransportCompanyId);
            request.SetParameter("TransportCompanyId", receipt.TransportCompanyId);
            request.SetParameter("LoadNumber", receipt.ExternalLoadNumber);
            request.SetParameter("Truck", receipt.Truck);
            request.SetParameter("Driver", receipt.Driver);
            request.SetParameter("IntendedRunTypeId", receipt.IntendedRunTypeId);
            request.SetParameter("ReceiptDate", receipt.ReceiptedDate);

            // Test the Result
            var client = new MobileTransferReceiptClient(GetHttpClient());
            // The endpoint client is created only after the request is filled. The two steps do
            // not depend on each other, so their order has no effect.
            var result = await SendAsync(client.MobileTransferReceipt_CreateTransferReceiptAsync, request);
            result.ThrowIfError();
            // A missing response, or an id of zero or below, is turned into a failed result with a
            // fixed message. Otherwise the full receipt is mapped, including descriptions and
            // counts, unlike CreateSupplierReceipt.
            var response = result.GetResponse();

            // Check the Result
            if (response == null || response._Id <= 0)
            {

                return new CreateTransferReceiptResult()
                {
                    Success = false,
                    Message = "The backend failed to create the transfer receipt."
                };

            }
            else
            {

                return new CreateTransferReceiptResult()
                {
                    Success = true,
                    TransferReceipt = new TransferReceiptModel()
                    {
                        Id = response._Id.GetValueOrDefault(),                     
                        ReceiptNumber = response._ReceiptNumber,
                        SourceFacilityId = response._SourceFacilityId.GetValueOrDefault(),
                        SourceFacilityDescription = response._SourceFacilityDescription,
                        DestinationFacilityId = response._DestinationFacilityId.GetValueOrDefault(),
                        DestinationFacilityDescription = response._DestinationFacilityDescription,
                        TransportCompanyId = response._TransportCompanyId.GetValueOrDefault(),
                        TransportCompanyDescription = response._TransportCompanyDescription,
                        ReceiptedDate = response._ReceiptedDate,
                        NumberOfPallets = response._NumberOfPallets.GetValueOrDefault(),
                        NumberOfPacks = response._NumberOfPacks.GetValueOrDefault(),
                        Truck = response._Truck,
                        Driver = response._Driver,
                        ExternalLoadNumber = response._ExternalLoadNumber,
                        IntendedRunTypeCode = response._RunTypeCode,
                        IntendedRunTypeId = response._RunTypeId.GetValueOrDefault()
                    }
                };

            }


        }
        #endregion

        #region Preprinted Receipts
        /// <summary>
        /// Fetches all Preprinted Receipts for a specific destination Facility.
        /// </summary>
        public async Task<List<PreprintedReceipt>?> GetPreprintedReceipts(int facilityId, int? supplierId, DateTime? receiptedDate, int? transportCompanyId)
        {
            // Setup the request
            var client = new MobilePreprintedReceiptClient(GetHttpClient());
            var request = new VeltaTix.ApiClient.MobileRequestModel();
            request.SetParameter("FacilityId", facilityId);
            // Each optional filter is added only when it has a value. A call with only a facility
            // therefore sends a single parameter, while GetSupplierReceipts sends nulls for its
            // unset filters.
            if (supplierId.HasValue) request.SetParameter("SupplierId", supplierId.Value);
            if (receiptedDate.HasValue) request.SetParameter("ReceiptedDate", receiptedDate.Value);
            if (transportCompanyId.HasValue) request.SetParameter("TransportCompanyId", transportCompanyId.Value);

            var result = await SendAsync(client.MobilePreprintedReceipt_GetPreprintedReceiptsAsync, request);
            result.ThrowIfError();

            // Convert to models
            var response = result.GetResponse();
            var preprintedReceipts = new List<PreprintedReceipt>();
            foreach (var item in response!)
            {
                // Id comes from ReceiptId and ReceiptNumber from PreprintedReceiptCode. Missing
                // ids and the pallet quantity become 0. Every receipt built here has Online set to
                // true.
                preprintedReceipts.Add(new PreprintedReceipt()
                {
                    Id = item.ReceiptId.GetValueOrDefault(),
                    ReceiptNumber = item.PreprintedReceiptCode,
                    SupplierId = item.SupplierId.GetValueOrDefault(),
                    Supplier = item.Supplier,
                    DestinationFacilityId = item.DestinationFacilityId.GetValueOrDefault(),
                    DestinationFacility = item.DestinationFacility,
                    TransportCompanyId = item.TransportCompanyId.GetValueOrDefault(),
                    TransportCompany = item.TransportCompany,
                    IntendedRunTypeId = item.RunTypeId.GetValueOrDefault(),
                    ExternalLoadNumber = item.ExternalLoadNumber,
                    PalletQuantity = item.PalletQty.GetValueOrDefault(),
                    HarvestDate = item.HarvestDate,
                    ReceiptDate = item.ReceiptedDate,
                    Online = true
                });
            }

            return preprintedReceipts;

        }

        /// <summary>
        /// Fetches the pallets for a given Preprinted Receipt
        /// </summary>
        /// <param name="preprintedReceiptId"></param>
        /// <returns></returns>
        public async Task<List<PreprintedReceiptPallet>?> GetPreprintedReceiptPallets(int preprintedReceiptId)
        {

            // Setup the request
            var client = new MobilePreprintedReceiptClient(GetHttpClient());
            var request = new VeltaTix.ApiClient.MobileRequestModel();
            request.SetParameter("ReceiptId", preprintedReceiptId);
            var result = await SendAsync(client.MobilePreprintedReceipt_GetPreprintedReceiptProductsAsync, request);
            result.ThrowIfError();

            // Convert to models
            var response = result.GetResponse();
            var pallets = new List<PreprintedReceiptPallet>();
            foreach (var item in response!)
            {
                // PreprintedReceiptId is taken from the argument, not from the response, so every
                // pallet returned is tagged with the receipt that was requested. A missing pack
                // quantity or weight becomes 0.
                pallets.Add(new PreprintedReceiptPallet()
                {
                    PreprintedReceiptId = preprintedReceiptId,
                    PalletId = item._PalletId.GetValueOrDefault(),
                    ProductId = item._ProductId.GetValueOrDefault(),
                    PalletNumber = item._PalletNumber,
                    Product = item._Product,
                    Packs = item._PackQty.GetValueOrDefault(),
                    Weight = item._Weight.GetValueOrDefault(),
                });
            }

            return pallets;

        }

        /// <summary>
        /// Creates a new preprinted receipt
        /// </summary>
        /// <param name="request"></param>
        public async Task<CreatePreprintedReceiptResult> CreatePreprintedReceipt(CreatePreprintedReceiptModel request)
        {

            // Format the RadRequest
            var client = new MobilePreprintedReceiptClient(GetHttpClient());
            var radRequest = new VeltaTix.ApiClient.MobileRequestModel();
            radRequest.SetParameter("SupplierId", request.PreprintedReceipt.SupplierId);
            // A missing harvest or receipt date is replaced by RadConstants.EmptyDateTime and a
            // missing scanned bin number by "". PickGangId is sent as -1 on every call.
            radRequest.SetParameter("HarvestDate", request.PreprintedReceipt.HarvestDate ?? PelroTro.Interfaces.RadConstants.EmptyDateTime);
            radRequest.SetParameter("FacilityId", request.PreprintedReceipt.DestinationFacilityId);
            radRequest.SetParameter("ExternalLoadNumber", request.PreprintedReceipt.ExternalLoadNumber);
            radRequest.SetParameter("TransportCompanyId", request.PreprintedReceipt.TransportCompanyId);
            radRequest.SetParameter("PickGangId", -1);
            radRequest.SetParameter("IntendedRunTypeId", request.PreprintedReceipt.IntendedRunTypeId);
            radRequest.SetParameter("ReceiptDate", request.PreprintedReceipt.ReceiptDate ?? PelroTro.Interfaces.RadConstants.EmptyDateTime);
            radRequest.SetParameter("ScannedBinNumber", request.PreprintedReceipt.ScannedBinNumber ?? "");

            // Test the Result
            var result = await SendAsync(client.MobilePreprintedReceipt_CreatePreprintedReceiptAsync, radRequest);
            result.ThrowIfError();
            // Failure means a missing response or a ReceiptId of 0. That case returns false, a
            // fixed message and no receipt. On success the receipt carries the ids, code, dates,
            // load number and run type, but no descriptions, and the message is "".
            var response = result.GetResponse();

            // Check the Result
            if (response == null || response.ReceiptId == 0)            
                return new CreatePreprintedReceiptResult(false, "Failed to create the preprinted receipt due to an internal server error.", null);            

            // Create receipt
            var receipt = new PreprintedReceipt()
            {
                Id = response.ReceiptId.GetValueOrDefault(),
                ReceiptNumber = response.PreprintedReceiptCode,
                SupplierId = response.SupplierId.GetValueOrDefault(),
                HarvestDate = response.HarvestDate,
                ReceiptDate = response.ReceiptedDate,
                DestinationFacilityId = response.DestinationFacilityId.GetValueOrDefault(),
                ExternalLoadNumber = response.ExternalLoadNumber,                
                TransportCompanyId = response.TransportCompanyId.GetValueOrDefault(),
                IntendedRunTypeId = response.RunTypeId.GetValueOrDefault()
            };

            // Create result
            var wrapperResult = new CreatePreprintedReceiptResult(true, "", receipt)
            {
                Success = true                
            };

            // Done
            return wrapperResult;

        }

        /// <summary>
        /// Scans and adds a pallet to the preprinted receipt.
        /// </summary>
        public async Task<ScanPreprintedReceiptPalletResult> ScanPreprintedReceiptPallet(ScanPreprintedReceiptPalletModel request)
        {

            // Format the RadRequest
            var client = new MobilePreprintedReceiptClient(GetHttpClient());
            var radRequest = new VeltaTix.ApiClient.MobileRequestModel();
            // Every scan field is passed through unchanged, including the validation and
            // requirement flags. Each attempt therefore states for itself what the backend should
            // check or accept.
            radRequest.SetParameter("ScannedBinNumber", request.PalletNumber);
            radRequest.SetParameter("ReceiptId", request.PreprintedReceiptId);
            radRequest.SetParameter("RequiresInwardsWeight", request.RequiresInwardsWeight);
            radRequest.SetParameter("ValidateUnitQuantity", request.ValidateUnitQuantity);
            radRequest.SetParameter("RequiresUnitQuantity", request.RequiresUnitQuantity);
            radRequest.SetParameter("UnitQuantity", request.UnitQuantity);
            radRequest.SetParameter("PalletWeight", request.PalletWeight);
            radRequest.SetParameter("PickRateId", request.PickRateId);

            // Test the Result
            var result = await SendAsync(client.MobilePreprintedReceipt_CreateReceiptedBinUnitsAsync, radRequest);
            result.ThrowIfError();
            // Missing IsSuccess, RequireQuantity and RequireWeight become false, while
            // UnitQuantity is passed through as it is. When RequireWeight comes back true, the
            // caller can send the scan again with PalletWeight and RequiresInwardsWeight filled
            // in.
            var response = result.GetResponse();

            // Create return
            var ret = new ScanPreprintedReceiptPalletResult(response.IsSuccess.GetValueOrDefault(), response.ErrorMessage)
            {
                RequireQuantity = response.RequireQuantity.GetValueOrDefault(),
                RequireWeight = response.RequireWeight.GetValueOrDefault(),
                UnitQuantity = response.UnitQuantity
            };

            return ret;

        }

        /// <summary>
        /// Deletes a preprinted receipt pallet
        /// </summary>
        /// <param name="preprintedReceiptId"></param>
        /// <param name="palletId"></param>
        /// <param name="palletNumber"></param>
        /// <returns></returns>
        public async Task<PelroTro.Interfaces.Models.RadResult> DeletePreprintedReceiptPallet(int preprintedReceiptId, int palletId, string palletNumber)
        {

            // Format to the request
            var client = new MobilePreprintedReceiptClient(GetHttpClient());
            var request = new VeltaTix.ApiClient.MobileRequestModel();
            request.SetParameter("ReceiptId", preprintedReceiptId);
            // The pallet is identified by both its id and its number, sent together with the
            // receipt id.
            request.SetParameter("PalletId", palletId);
            request.SetParameter("PalletNumber", palletNumber);
            var result = await SendAsync(client.MobilePreprintedReceipt_DeleteReceiptedBinAsync, request);

            // Validate
            result.ThrowIfError();
            var response = result.GetResponse();

            // Success comes from _Result and is false when that value is missing. The backend's
            // error message is returned alongside it.
            return new PelroTro.Interfaces.Models.RadResult()
            {
                Success = response._Result.GetValueOrDefault(),
                Message = response._ErrorMessage
            };

        }

        /// <summary>
        /// Syncs preprinted receipts
        /// </summary>
        /// <param name="receipts"></param>
        /// <returns></returns>
        public async Task<CreatePreprintedReceiptResult> SyncPreprintedReceipt(List<CreatePreprintedReceiptModel> receipts)
        {            

            // Client
            var client = new MobilePreprintedReceiptClient(GetHttpClient());

            // Form the request
            var data = new PreprintedReceiptData();
            // One header is built per receipt. Its ReceiptId is the model's own Id, and all other
            // fields are copied unchanged, including nullable dates.
            data.Receipts = receipts.Select(r => new ReceiptHeader()
            {
                ReceiptId = r.PreprintedReceipt.Id,
                SupplierId = r.PreprintedReceipt.SupplierId,
                FacilityId = r.PreprintedReceipt.DestinationFacilityId,
                TransportCompanyId = r.PreprintedReceipt.TransportCompanyId,
                LoadNumber = r.PreprintedReceipt.ExternalLoadNumber,
                ReceiptNumber = r.PreprintedReceipt.ReceiptNumber,
                ReceiptDate = r.PreprintedReceipt.ReceiptDate,
                HarvestDate = r.PreprintedReceipt.HarvestDate,
                IntendedRunTypeId = r.PreprintedReceipt.IntendedRunTypeId
            }).ToList();
            // Pallets from all receipts are merged into a single bin list. Each bin points to its
            // receipt through the pallet's own PreprintedReceiptId, not through the receipt it was
            // listed under. Two receipts with 3 and 2 pallets give 5 bins.
            data.Bins = receipts.SelectMany(r => r.Pallets).Select(p => new ReceiptBin()
            {
                ReceiptBinId = p.Id,
                ReceiptHeaderId = p.PreprintedReceiptId,
                BinNumber = p.PalletNumber
            }).ToList();
            // Maps each pallet Id to its PickRateId. ToDictionary throws ArgumentException when
            // two pallets share an Id, so pallet ids must be unique across the whole batch, not
            // just within one receipt.
            var pickRateIdByPalletId = receipts.SelectMany(r => r.Pallets).ToDictionary(p => p.Id, p => p.PickRateId);
            var packs = new List<ReceiptPack>();
            // Packs do not carry a pick rate of their own. Each pack takes the rate of the pallet
            // named by its PreprintedReceiptPalletId, and both the pack's receipt and its pallet
            // link are copied into the ReceiptPack.
            foreach (var pack in receipts.SelectMany(r => r.Packs).AsEnumerable())
            {     
                
                var pickRateId = -1;
                pickRateIdByPalletId.TryGetValue(pack.PreprintedReceiptPalletId, out pickRateId);

                packs.Add(new ReceiptPack()
                {
                    ReceiptPackId = pack.Id,
                    ReceiptHeaderId = pack.PreprintedReceiptId,
                    ReceiptBinId = pack.PreprintedReceiptPalletId,
                    PickRateId = pickRateId,
                    PackNumber = pack.PackNumber,
                    PickerId = pack.PickerId,
                    Picker = pack.Picker
                });

            }
            // Headers, bins and packs are uploaded together as one data set in a single call.
            data.Packs = packs;
            

            // Respond
            var response = await SendAsync(() => client.MobilePreprintedReceipt_UploadReceiptDataAsync(data), true);
            response.ThrowIfError();
            var ret = response.GetResponse();

            // Once ThrowIfError has passed, the result reports success, carries the backend's
            // _ErrorMessage as its message and returns no receipt.
            return new CreatePreprintedReceiptResult(true, ret._ErrorMessage, null);

        }
        #endregion


    }
}
