/*
 * Wraps the mobile packing API as provider operations for packruns, bin tipping, pack jobs,
 * palletising, pack edits and label printing. Each public method builds a fresh
 * MobileRequestModel, adds named parameters, and sends it through a new MobilePackingClient over
 * the base class's HTTP client. It then maps the returned API models into contract models inside a
 * RadResult. Most methods catch every exception and report it as Success = false with the
 * exception text. GetPrintingStationDropDetails, RequestPrintJob and PrintInnerLabels have no
 * catch, so their exceptions reach the caller. The private Parse/Get helpers at the end hold all
 * model mapping, and there is no state between calls beyond the base class's HTTP client and
 * ProviderInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PelroTro.Interfaces;
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.Contracts.Packing;
using PelroTro.Multi.Providers.Contracts.Packing.Models;
using PelroTro.Multi.Providers.Contracts;
using PelroTro.Multi.Providers.Contracts.Pallets.Models;
using PelroTro.Multi.Providers.VeltaTix.ApiClient;
using PelroTro.Multi.Providers.VeltaTix.Extensions;
using DeviceInfo = Microsoft.Maui.Devices.DeviceInfo;

namespace PelroTro.Multi.Providers.VeltaTix.Services;

/// <summary>
/// Declares no fields of its own. Each operation builds its own MobilePackingClient, so nothing is
/// cached between calls.
/// </summary>
internal class PackingClient(): VeltaTixProviderClient(), IPackingClient
{
    /// <summary>
    /// Lists packruns for one facility and grader. The result starts with Success = true, so it
    /// only turns false when the API returns null or the call throws.
    /// </summary>
    public async Task<RadResult<IEnumerable<Packrun>>> GetPackrunsForFacilityAndGrader(int facilityId, int graderId)
    {
        var response = new RadResult<IEnumerable<Packrun>>() {Success=true};
        try
        {
            var client = new MobilePackingClient(GetHttpClient());
            // Fills the app user id and device name directly from ProviderInfo and the MAUI
            // device. Most later methods call SetDefaults on the request instead.
            var request = new MobileRequestModel()
            {
                _AppUserId = ProviderInfo.AppUserId,
                _DeviceName = DeviceInfo.Current.Name
            };
            request.SetParameter("FacilityId", facilityId);
            request.SetParameter("GraderId", graderId);
            // Calls the generated client method directly rather than through SendAsync, so a null
            // result is the only failure signal besides an exception.
            var result = await client.MobilePacking_GetPackrunsForGraderAsync(request);
            if (result == null)
            {
                response.Success = false;
                response.Message = "Getting packruns failed.";
                return response;
            }
            // Select is deferred, so the Packrun objects are built each time the caller enumerates
            // Response, not here. A null PackrunId becomes 0.
            response.Response = result.Select(x => 
                new Packrun()
                {
                    PackrunId = x.PackrunId.GetValueOrDefault(),
                    Code = x.PackrunCode,
                    FacilityId = x.FacilityId,
                    StartDate = x.StartDate
                }
            );
        }
        catch (Exception e)
        {
            response.Success = false;
            response.Message = e.Message;
        }
        return response;
    }

    /// <summary>
    /// Returns the bins already tipped into a packrun, each mapped through GetPalletFromApiResponse
    /// into a concrete list.
    /// </summary>
    public async Task<RadResult<IEnumerable<Pallet>>> GetTippedBinsForPackrun(int packrunId)
    {
        var response = new RadResult<IEnumerable<Pallet>>();
        try
        {
            // Same request shape as GetPackrunsForFacilityAndGrader: user id and device name are
            // set explicitly rather than by SetDefaults.
            var client = new MobilePackingClient(GetHttpClient());
            var request = new MobileRequestModel()
            {
                _AppUserId = ProviderInfo.AppUserId,
                _DeviceName = DeviceInfo.Current.Name
            };
            request.SetParameter("PackrunId", packrunId);
            var result = await client.MobilePacking_GetTippedBinsForPackrunAsync(request);
            if (result == null)
            {
                response.Success = false;
                response.Message = "Getting tipped bins failed.";
                return response;
            }
            List<Pallet> bins = new List<Pallet>();
            // The list is built eagerly, so any mapping exception is raised inside the try and
            // reported as a failed result.
            foreach (MobilePalletModel s in result)
            {
                Pallet bin = GetPalletFromApiResponse(s);
                bins.Add(bin);
            }
            response.Response = bins;
            return response;
        }
        catch (Exception e)
        {
            response.Success = false;
            response.Message = e.Message;
        }
        return response;
    }

    /// <summary>
    /// Loads a single bin for a part tip by its number, passing the NFC flag as the ByNFC
    /// parameter. It maps the single pallet the API returns.
    /// </summary>
    public async Task<RadResult<Pallet>> LoadBinToPartTip(string binNumber, bool isNFCEnabled)
    {
        var response = new RadResult<Pallet>();
        try
        {
            var client = new MobilePackingClient(GetHttpClient());
            var request = new MobileRequestModel();
            request.SetDefaults();
            request.SetParameter("BinNumber", binNumber);
            request.SetParameter("ByNFC", isNFCEnabled);
            var result = await client.MobilePacking_LoadBinToPartTipAsync(request);
            if (result == null)
            {
                response.Success = false;
                response.Message = "Load bin to part tip failed.";
                return response;
            }
            // Success and Message are set explicitly on the success path, and an empty message
            // marks a clean load.
            response.Success = true;
            response.Message = string.Empty;
            response.Response = GetPalletFromApiResponse(result);
        }
        catch (Exception e)
        {
            response.Success = false;
            response.Message = e.Message;
        }
        return response;
    }

    /// <summary>
    /// Untips the pallets with the given ids from a packrun in one request. The ids go as a list
    /// parameter named PalletIds.
    /// </summary>
    public async Task<RadResult> UntipBin(int packrunId, List<int> bins)
    {
        var response = new RadResult();
        try
        {
            var client = new MobilePackingClient(GetHttpClient());
            var request = new MobileRequestModel();
            request.SetDefaults();
            request.SetParameter("PackrunId", packrunId);
            request.SetParameterList("PalletIds", bins);
            var result = await client.MobilePacking_UnTipBinsAsync(request);
            // The outcome is nested in _Response, so both the wrapper and the nested object must
            // be present before the result can be read.
            if (result == null || result._Response == null)
            {
                response.Success = false;
                response.Message = "Untipping bins failed.";
                return response;
            }
            // A null _Result reads as false through GetValueOrDefault, so a missing flag counts as
            // failure. The server's error message is passed through as is, even when it is null.
            response.Success = result._Response._Result.GetValueOrDefault();
            response.Message = result._Response._ErrorMessage;
        }
        catch (Exception e)
        {
            response.Success = false;
            response.Message = e.Message;
        }
        return response;
    }

    /// <summary>
    /// Part-tips a pallet by naming the pack numbers to tip out of totalPacks. The pallet number is
    /// sent under the BinNumber key, and isMixedBatch under MultiBatchBin.
    /// </summary>
    public async Task<RadResult> TipPartPallet(string palletNumber, int totalPacks, List<string> packsToTip, int packrunId, bool isMixedBatch)
    {
        var response = new RadResult();
        try
        {
            var client = new MobilePackingClient(GetHttpClient());
            var request = new MobileRequestModel();
            request.SetDefaults();
            request.SetParameter("BinNumber", palletNumber);
            request.SetParameter("TotalPacks", totalPacks);
            request.SetParameterList("PacksToTip", packsToTip);
            request.SetParameter("PackrunId", packrunId);
            request.SetParameter("MultiBatchBin", isMixedBatch);
            // Uses the same nested _Response/_Result outcome mapping as UntipBin.
            var result = await client.MobilePacking_TipPartPalletAsync(request);
            if (result == null || result._Response == null)
            {
                response.Success = false;
                response.Message = "Pallet part tipping failed.";
                return response;
            }
            response.Success = result._Response._Result.GetValueOrDefault();
            response.Message = result._Response._ErrorMessage;
        }
        catch (Exception e)
        {
            response.Success = false;
            response.Message = e.Message;
        }
        return response;
    }

    /// <summary>
    /// Part-tips a bin by weight. totalWeight is sent as BinWeight and weightToTip as WeightToTip,
    /// with isMixedBatch again sent as MultiBatchBin.
    /// </summary>
    public async Task<RadResult> TipPartBin(string binNumber, double totalWeight, double weightToTip, int packrunId, bool isMixedBatch)
    {
        var response = new RadResult();
        try
        {
            var client = new MobilePackingClient(GetHttpClient());
            var request = new MobileRequestModel();
            request.SetDefaults();
            request.SetParameter("BinNumber", binNumber);
            request.SetParameter("BinWeight", totalWeight);
            request.SetParameter("WeightToTip", weightToTip);
            request.SetParameter("PackrunId", packrunId);
            request.SetParameter("MultiBatchBin", isMixedBatch);
            // Null wrapper or null _Response gives a failed result with a fixed message; otherwise
            // the server's flag and error text are used.
            var result = await client.MobilePacking_TipPartBinAsync(request);
            if (result == null || result._Response == null)
            {
                response.Success = false;
                response.Message = "Bin part tipping failed.";
                return response;
            }
            response.Success = result._Response._Result.GetValueOrDefault();
            response.Message = result._Response._ErrorMessage;
        }
        catch (Exception e)
        {
            response.Success = false;
            response.Message = e.Message;
        }
        return response;
    }

    /// <summary>
    /// Tips one or more whole bins into a packrun in a single request. It carries the bin weight,
    /// whether that weight was already validated, and the NFC flag.
    /// </summary>
    public async Task<RadResult> TipBins(string[] binNumbers, int packrunId, double binWeight, bool prevalidatedForBinWeight, bool isNFCEnabled)
    {
        var response = new RadResult();
        try
        {
            var client = new MobilePackingClient(GetHttpClient());
            var request = new MobileRequestModel();
            request.SetDefaults();
            // ToList turns the array into the list form SetParameterList takes. A null array
            // throws ArgumentNullException here, and the catch reports its message.
            request.SetParameterList("PalletNumbers", binNumbers.ToList());
            request.SetParameter("PackrunId", packrunId);
            request.SetParameter("BinWeight", binWeight);
            request.SetParameter("PrevalidatedForBinWeight", prevalidatedForBinWeight);
            request.SetParameter("ByNFC", isNFCEnabled);
            var result = await client.MobilePacking_TipBinsAsync(request);
            if (result == null || result._Response == null)
            {
                response.Success = false;
                response.Message = "Bin tip failed: unexpected API response.";
                return response;
            }
            response.Success = result._Response._Result.GetValueOrDefault();
            response.Message = result._Response._ErrorMessage;
        }
        catch (Exception e)
        {
            response.Success = false;
            response.Message = e.Message;
        }
        return response;
    }

    /// <summary>
    /// Fetches the bins available for tipping into a packrun. InwardsOnly narrows the query as the
    /// API defines it.
    /// </summary>
    public async Task<RadResult<IEnumerable<Pallet>>> GetBinsForTippingList(int packrunId, bool isInwardsOnly)
    {
        var response = new RadResult<IEnumerable<Pallet>>();
        try
        {
            var client = new MobilePackingClient(GetHttpClient());
            var request = new MobileRequestModel();
            request.SetDefaults();
            request.SetParameter("PackrunId", packrunId);
            request.SetParameter("InwardsOnly", isInwardsOnly);
            // This older call style returns the pallet collection directly, so null is the only
            // failure check before mapping.
            var result = await client.MobilePacking_GetBinsForTippingAsync(request);
            if (result == null)
            {
                response.Success = false;
                response.Message = "Getting bins for tipping failed.";
                return response;
            }
            List<Pallet> bins = new List<Pallet>();
            foreach (MobilePalletModel s in result)
            {
                Pallet bin = GetPalletFromApiResponse(s);
                bins.Add(bin);
            }
            response.Response = bins;
        }
        catch (Exception e)
        {
            response.Success = false;
            response.Message = e.Message;
        }
        return response;
    }

    /// <summary>
    /// Lists pack jobs for a packrun, pallet type and printing station, mapped through
    /// GetPackJobFromApiResponse. Unlike GetProductsForPackrun it applies no deleted-date filter.
    /// </summary>
    public async Task<RadResult<IEnumerable<BinFillPackJob>>> GetProductForPackrunByPrintingStationIds(int packrunId, int palletTypeId, int printStationId)
    {
        var response = new RadResult<IEnumerable<BinFillPackJob>>();
        try
        {
            var client = new MobilePackingClient(GetHttpClient());
            var request = new MobileRequestModel();
            request.SetDefaults();
            request.SetParameter("PackrunId", packrunId);
            request.SetParameter("PalletTypeId", palletTypeId);
            request.SetParameter("PrintingStationId", printStationId);
            // SendAsync takes the generated method as a delegate and returns a wrapper. Its
            // payload is read with GetResponse, and any exception from ThrowIfError is caught
            // below and becomes the failure message.
            var result = await SendAsync(client.MobilePacking_GetProductForPackrunByPrintingStationIdAsync, request);
            result.ThrowIfError();
            if (result == null)
            {
                response.Success = false;
                response.Message = "Getting valid products failed.";
                return response;
            }
            List<BinFillPackJob> packJobs = new List<BinFillPackJob>();
            foreach (MobileBinFillProductPackjobModel p in result.GetResponse())
            {
                BinFillPackJob packJob = GetPackJobFromApiResponse(p);
                packJobs.Add(packJob);
            }
            response.Response = packJobs;
        }
        catch (Exception e)
        {
            response.Success = false;
            response.Message = e.Message;
        }
        return response;
    }

    /// <summary>
    /// Lists the live pack jobs for a packrun and pallet type. Success starts true so the early
    /// return below counts as a successful empty call.
    /// </summary>
    public async Task<RadResult<IEnumerable<BinFillPackJob>>> GetProductsForPackrun(int packrunId, int palletTypeId)
    {
        var response = new RadResult<IEnumerable<BinFillPackJob>> { Success = true };

        // A zero packrun or pallet type id skips the API call and returns Success = true with
        // Response left unset, not an empty list.
        if (packrunId == 0 || palletTypeId == 0)
        {
            return response;
        }

        try
        {
            var client = new MobilePackingClient(GetHttpClient());
            var request = new MobileRequestModel();
            request.SetDefaults();
            request.SetParameter("PackrunId", packrunId);
            request.SetParameter("PalletTypeId", palletTypeId);
            var result = await SendAsync(client.MobilePacking_GetProductsForPackrunAsync, request);
            result.ThrowIfError();
            // The payload is read separately so that a wrapper without data is reported as a
            // failed result rather than enumerated.
            var data = result.GetResponse();

            if (data == null)
            {
                response.Success = false;
                response.Message = "Invalid response (no payload) from API.";
                return response;
            }

            List<BinFillPackJob> packJobs = new List<BinFillPackJob>();

            // Keeps only pack jobs whose DeletedDate equals RadConstants.EmptyDateTime. For
            // example, of three pack jobs where one carries any other DeletedDate, two are
            // returned.
            foreach (MobileBinFillProductPackjobModel p in data.Where(pm => pm.DeletedDate == RadConstants.EmptyDateTime))
            {
                BinFillPackJob packJob = GetPackJobFromApiResponse(p);
                packJobs.Add(packJob);
            }

            response.Response = packJobs;
        }
        catch (Exception e)
        {
            response.Success = false;
            response.Message = e.Message;
        }

        return response;
    }

    /// <summary>
    /// Lists packruns for a facility only, through SendAsync and SetDefaults. It uses the same
    /// deferred Packrun projection as GetPackrunsForFacilityAndGrader.
    /// </summary>
    public async Task<RadResult<IEnumerable<Packrun>>> GetPackruns(int facilityId)
    {
        var response = new RadResult<IEnumerable<Packrun>>() {Success=true};
        try
        {
            var client = new MobilePackingClient(GetHttpClient());
            var request = new MobileRequestModel();
            request.SetDefaults();
            request.SetParameter("FacilityId", facilityId);
            var result = await SendAsync(client.MobilePacking_GetPackrunsAsync, request);
            result.ThrowIfError();
            // Reads the payload after ThrowIfError, and a missing payload fails with its own
            // message before the projection runs.
            var data = result.GetResponse();
            if (data == null)
            {
                response.Success = false;
                response.Message = "Invalid response (no payload) from API.";
                return response;
            }
            response.Response = data.Select(x => 
                new Packrun()
                {
                    PackrunId = x.PackrunId.GetValueOrDefault(),
                    Code = x.PackrunCode,
                    FacilityId = x.FacilityId,
                    StartDate = x.StartDate
                }
            );
        }
        catch (Exception e)
        {
            response.Success = false;
            response.Message = e.Message;
        }
        return response;
    }

    /// <summary>
    /// Creates packs for a pack job on a packrun and places them on the given pallet. It returns
    /// the resulting pallet enquiry records. weightToAdd is sent as PackWeight and isMixedMaterial
    /// as EnableMixedMaterials.
    /// </summary>
    public async Task<RadResult<IEnumerable<PalletEnquiryResult>>> CreatePacksAndPalletise(int packrunId, int palletTypeId, int packJobId, 
        double weightToAdd, string palletNumber, string reference, bool isMixedMaterial)
    {
        var result = new RadResult<IEnumerable<PalletEnquiryResult>>();

        try
        {
            var client = new MobilePackingClient(GetHttpClient());

            var request = new MobileRequestModel();
            request.SetDefaults();
            request.SetParameter("PackrunId", packrunId);
            request.SetParameter("PalletTypeId", palletTypeId);
            request.SetParameter("PackJobId", packJobId);
            request.SetParameter("PackWeight", weightToAdd);
            request.SetParameter("PalletNumber", palletNumber);
            request.SetParameter("Reference", reference);
            request.SetParameter("EnableMixedMaterials", isMixedMaterial);

            // Here the wrapper's Success flag is checked directly rather than calling
            // ThrowIfError, so a server failure keeps the wrapper's own message.
            var response = await SendAsync(client.MobilePacking_CreatePackAndPalletiseAsync, request);

            if (response == null)
            {
                result.Success = false;
                result.Message = "Invalid response (null) from API.";
                return result;
            }
            if (!response.Success)
            {
                result.Success = false;
                result.Message = response.Message;
                return result;
            }

            List<PalletEnquiryResult> palletList = new List<PalletEnquiryResult>();

            // The pallets sit in the payload's _Data collection. Each is mapped by PalletClient's
            // static mapper, so both clients share one pallet-enquiry mapping.
            foreach (MobilePalletEnquiryModel pallet in response.GetResponse()._Data)
            {
                PalletEnquiryResult p = PalletClient.GetPalletFromAPIResponse(pallet);
                palletList.Add(p);
            }

            result.Response = palletList;
        }
        catch (Exception e)
        {
            result.Success = false;
            result.Message = e.Message;
        }
        return result;
    }

    /// <summary>
    /// Sets a new weight on one pack. The result starts as success with an empty message, and only
    /// a null or unsuccessful wrapper changes it.
    /// </summary>
    public async Task<RadResult> AdjustWeight(int packId, decimal weight)
    {
        var result = new RadResult(true, "");
        try
        {
            var client = new MobilePackingClient(GetHttpClient());
            var request = new MobileRequestModel();
            request.SetDefaults();
            request.SetParameter("PackId", packId);
            request.SetParameter("Weight", weight);

            // The response payload is not read; only the wrapper's Success and Message matter
            // here.
            var response = await SendAsync(client.MobilePacking_UpdatePackWeightAsync, request);
            if (response == null)
            {
                result.Success = false;
                result.Message = "Invalid response (null) from API.";
                return result;
            }
            if (!response.Success)
            {
                result.Success = false;
                result.Message = response.Message;
            }
        }
        catch (Exception e)
        {
            result.Success = false;
            result.Message = e.Message;
        }
        return result;
    }

    /// <summary>
    /// Deletes a pack by its pack number, with the same success-by-default handling as
    /// AdjustWeight.
    /// </summary>
    public async Task<RadResult> DeletePack(string packNumber)
    {
        var result = new RadResult(true, "");
        try
        {
            var client = new MobilePackingClient(GetHttpClient());
            var request = new MobileRequestModel();
            request.SetDefaults();
            request.SetParameter("PackNumber", packNumber);

            var response = await SendAsync(client.MobilePacking_DeletePackAsync, request);
            if (response == null)
            {
                result.Success = false;
                result.Message = "Invalid response (null) from API.";
                return result;
            }
            if (!response.Success)
            {
                result.Success = false;
                result.Message = response.Message;
            }
        }
        catch (Exception e)
        {
            result.Success = false;
            result.Message = e.Message;
        }
        return result;
    }

    /// <summary>
    /// Fetches the drops for a printing station on a grader. There is no try/catch, so network and
    /// mapping exceptions propagate to the caller.
    /// </summary>
    public async Task<PrintingStationDropDetailModel?> GetPrintingStationDropDetails(int printingStationId, int graderId)
    {
        var client = new MobilePackingClient(GetHttpClient());
        var request = new MobileRequestModel();
        request.SetDefaults();
        request.SetParameter("PrintingStationId", printingStationId);
        request.SetParameter("GraderId", graderId);

        var response = await SendAsync(client.MobilePacking_GetPrintingStationDropDetailsAsync, request);
        // Whatever GetResponse returns is handed to ParsePrintingStationDropDetail. That method
        // either returns a new model or throws, so this method does not return null from the shown
        // path.
        return ParsePrintingStationDropDetail(response.GetResponse());
    }

    /// <summary>
    /// Asks the server to print labels for a pack job with a quantity, pack weight and pallet type.
    /// The SendAsync result is returned as is, and exceptions are not caught here.
    /// </summary>
    public async Task<RadResult> RequestPrintJob(int PackjobId, int QuantityToPrint, decimal PackWeight, int palletTypeId)
    {
        var client = new MobilePackingClient(GetHttpClient());
        var request = new MobileRequestModel();
        request.SetDefaults();
        request.SetParameter("PackjobId", PackjobId);
        request.SetParameter("QuantityToPrint", QuantityToPrint);
        request.SetParameter("PackWeight", PackWeight);
        request.SetParameter("PalletTypeId", palletTypeId);

        return await SendAsync(client.MobilePacking_RequestPrintjobAsync, request);
    }
    /// <summary>
    /// Requests inner pack labels for a pack job. PrintSingle is forwarded unchanged, and the
    /// SendAsync result is returned directly without exception handling.
    /// </summary>
    public async Task<RadResult> PrintInnerLabels(int PackjobId, bool PrintSingle)
    {
        var client = new MobilePackingClient(GetHttpClient());
        var request = new MobileRequestModel();
        request.SetDefaults();
        request.SetParameter("PackjobId", PackjobId);
        request.SetParameter("PrintSingle", PrintSingle);

        return await SendAsync(client.MobilePacking_PrintInnerPackLabelAsync, request);
    }

    /// <summary>
    /// Maps one API pallet into the contract Pallet. It is shared by GetTippedBinsForPackrun,
    /// LoadBinToPartTip and GetBinsForTippingList. Null numeric and flag fields become 0 or false.
    /// Double weights are cast to decimal, so a missing weight becomes 0m.
    /// </summary>
    private static Pallet GetPalletFromApiResponse(MobilePalletModel s)
    {
        Pallet b = new Pallet()
        {
            Id = s.Id.GetValueOrDefault(),
            PalletNumber = s.PalletNumber,
            FullPalletNumber = s.FullPalletNumber,
            AlternatePalletNumber = s.AlternatePalletNumber,
            PalletStatusId = s.PalletStatusId.GetValueOrDefault(),
            PalletStatus = s.PalletStatus,
            PalletTypeId = s.PalletTypeId.GetValueOrDefault(),
            PalletType = s.PalletType,
            TippedPackrunId = s.TippedPackrunId.GetValueOrDefault(),
            ProductId = s.ProductId.GetValueOrDefault(),
            Product = s.Product,
            FacilityId = s.FacilityId.GetValueOrDefault(),
            Facility = s.Facility,
            Weight = (decimal)s.Weight.GetValueOrDefault(),
            IsBinPalletType = s.IsBinPalletType.GetValueOrDefault(),
            FillByWeight = s.FillByWeight.GetValueOrDefault(),
            UnitCount = s.UnitCount.GetValueOrDefault(),
            UnitWeight = (decimal)s.UnitWeight.GetValueOrDefault(),
            VarietyId = s.VarietyId.GetValueOrDefault(),
            Variety = s.Variety,
            Packs = new List<PelroTro.Multi.Providers.Contracts.Packing.Models.Pack>()
        };
        // Packs starts as an empty list, so callers never see null when the API sends no packs;
        // only a non-null source replaces it.
        if (s.Packs != null)
        {
            // Each pack is copied field by field, with Supplier landing in SupplierDescription and
            // the weight cast from double to decimal.
            b.Packs = s.Packs.Select(p => new PelroTro.Multi.Providers.Contracts.Packing.Models.Pack()
            {
                Id = p.Id.GetValueOrDefault(),
                PackNumber = p.PackNumber,
                ProductCode = p.ProductCode,
                ProductDescription = p.ProductDescription,
                SupplierCode = p.SupplierCode,
                SupplierDescription = p.Supplier,
                QCLot = p.QCLot,
                PackedOn = p.PackedOn,
                BestBefore = p.BestBefore,
                Packrun = p.Packrun,
                Block = p.Block,
                Receipt = p.Receipt,
                Batch = p.Batch,
                ProductLine = p.ProductLine,
                Weight = (decimal)p.Weight.GetValueOrDefault()
            }).ToList();
        }
        return b;
    }

    /// <summary>
    /// Flattens an API pack job into BinFillPackJob, keeping only ids for most related objects.
    /// Produce, Variety, ProductColour, Grade, ProductSize, HandlingUnit, PackType, Brand,
    /// ItemBrand, FruitLabel and DefaultOrderFacility are dereferenced directly. A null among them
    /// raises NullReferenceException, which the calling method's catch turns into a failed result.
    /// PackJob, PalletType, PrintingStationArea and Packrun go through helpers that map null to
    /// null.
    /// </summary>
    private BinFillPackJob GetPackJobFromApiResponse(MobileBinFillProductPackjobModel pm)
    {
        return new BinFillPackJob
        {
            Id = pm.Id.GetValueOrDefault(),
            Code = pm.ProductCode,
            Description = pm.ProductDescription,
            ProduceId = pm.Produce.Id.GetValueOrDefault(),
            VarietyId = pm.Variety._Id.GetValueOrDefault(),
            ProductColourId = pm.ProductColour.Id.GetValueOrDefault(),
            GradeId = pm.Grade.Id.GetValueOrDefault(),
            ProductSizeId = pm.ProductSize.Id.GetValueOrDefault(),
            HandlingUnitId = pm.HandlingUnit.Id.GetValueOrDefault(),
            PackTypeId = pm.PackType.Id.GetValueOrDefault(),
            BrandId = pm.Brand.Id.GetValueOrDefault(),
            ItemBrandId = pm.ItemBrand.Id.GetValueOrDefault(),
            FruitLabelId = pm.FruitLabel.Id.GetValueOrDefault(),
            DefaultOrderFacilityId = pm.DefaultOrderFacility._Id.GetValueOrDefault(),
            PackjobToPrintinstationAreaId = pm.PackjobToPrintinstationAreaId.GetValueOrDefault(),
            AreaProduct = pm.AreaProduct,

            PackJob = ParsePackjob(pm.PackJob),
            PalletType = ParsePalletType(pm.PalletType),
            PrintingStationArea = ParsePrintingStationArea(pm.PrintingStationArea),
            PackJobDistancePerBin = pm.PackJobDistancePerBin,
            TCE = pm.TCE,
            SpecWeight = pm.SpecWeight,
            PackJobWeight = pm.PackJobWeight,
            Packrun = ParsePackrun(pm.Packrun)
        };
    }

    /// <summary>
    /// Returns null for a null area. Otherwise it copies the id, 0 when missing, and the station
    /// description.
    /// </summary>
    private PrintingStationArea? ParsePrintingStationArea(MobilePrintingStationAreaModel? printingStationArea)
    {
        if(printingStationArea == null)
        {
            return null;
        }
        return new PrintingStationArea
        {
            Id = printingStationArea.Id.GetValueOrDefault(),
            Description = printingStationArea.PrintingStationDescription,
        };
    }

    /// <summary>
    /// Null in gives null out. Unlike the list projections, the id here comes from the model's Id
    /// field. It is used both for a pack job's own packrun and for the packrun nested in its
    /// PackJob.
    /// </summary>
    private Packrun ParsePackrun(MobilePackrunModel packrun)
    {
        if (packrun == null)
        {
            return null;
        }
        return new Packrun
        {
            PackrunId = packrun.Id.GetValueOrDefault(),
            Code = packrun.PackrunCode,
            FacilityId = packrun.FacilityId,
            StartDate = packrun.StartDate
        };
    }

    /// <summary>
    /// Reads the underscore-prefixed fields of the API pallet type. A missing nett weight becomes
    /// 0m after the double-to-decimal cast.
    /// </summary>
    private PalletType? ParsePalletType(MobilePalletTypeModel palletType)
    {
        if (palletType == null)
        {
            return null;
        }
        return new PalletType
        {
            Id = palletType._Id.GetValueOrDefault(),
            Code = palletType._PalletTypeCode,
            Description = palletType._PalletTypeDescription,
            NettWeight = (decimal)palletType._NettWeight.GetValueOrDefault()
        };
    }

    /// <summary>
    /// Maps the nested pack job. Its own Packrun goes through ParsePackrun, so a missing packrun
    /// stays null instead of throwing.
    /// </summary>
    private PackJob? ParsePackjob(MobilePackjobModel packJob)
    {
        if(packJob == null)
        {
            return null;
        }
        return new PackJob()
        {
            Id = packJob.Id.GetValueOrDefault(),
            DistancePerBin = (decimal)packJob.DistancePerBin.GetValueOrDefault(),
            Weight = (decimal)packJob.Weight.GetValueOrDefault(),
            Packrun = ParsePackrun(packJob.Packrun)
        };
    }

    /// <summary>
    /// Builds the drop-detail model for a printing station. The packrun, station and drop list are
    /// created up front and then filled from the API model. The model, its Packrun,
    /// PrintingStation, PackJobs and each product sub-object are dereferenced without null checks.
    /// Only LabelType, the area name and the market code have fallbacks.
    /// </summary>
    private PrintingStationDropDetailModel? ParsePrintingStationDropDetail(MobilePrintingStationDropDetails model)
    {
        var result = new PrintingStationDropDetailModel();
        result.Packrun = new Packrun();
        result.PrintingStation = new PelroTro.Multi.Providers.DataModels.PrintingStation();
        result.PrintingStationGraderDrops = new List<PrintingStationGraderDrop>();

        // Missing ids map to -1 here, where the other mappers use 0. For example, a null
        // PrintingStation.Id gives -1 both on result.PrintingStation.Id and on every drop's
        // PrintingStationId.
        result.Packrun.PackrunId = model.Packrun.Id.GetValueOrDefault(-1);
        result.Packrun.Code = model.Packrun.PackrunCode;
        result.PrintingStation.Id = model.PrintingStation.Id.GetValueOrDefault(-1);
        result.PrintingStation.Code = model.PrintingStation.PrintingStationCode;
        // Each pack job becomes one grader drop. The drop id is the pack job id, and the drop code
        // is the printing station area name, or an empty string when that is null.
        foreach (MobilePackjobModel e in model.PackJobs)
        {
            result.PrintingStationGraderDrops.Add(new PrintingStationGraderDrop
            {
                DropId = e.Id.GetValueOrDefault(-1),
                DropCode = e.PrintingStationAreaName ?? string.Empty,
                DisplayModeId = e.DisplayModeId.GetValueOrDefault(),
                PrintingStationId = model.PrintingStation.Id.GetValueOrDefault(-1),
                FirstQuantity = e.FirstQuantity.GetValueOrDefault(),
                SecondQuantity = e.SecondQuantity.GetValueOrDefault(),
                PromptForQuantity = e.PromptForQuantity.GetValueOrDefault(),
                PromptForPalletType = e.PromptForPalletType.GetValueOrDefault(),
                PrintInnerLabels = e.PrintInnerLabels.GetValueOrDefault(),
                PalletType = new PalletType {Id = e.PalletType._Id.GetValueOrDefault(-1)},
                Market = new Market {Code = e.Market.MarketCode ?? string.Empty},
                Product = new Product
                {
                    Id = e.Product._Id.GetValueOrDefault(-1),
                    Code = e.Product._ProductCode,
                    ProductCount = e.Product._ProductCount.GetValueOrDefault(),
                    ProductImage = e.Product._ProductImage,
                    ProductSize = new PelroTro.Multi.Providers.DataModels.ProductSize
                    {
                        Code = e.Product._ProductSize.ProductSizeCode
                    },
                    PackType = new PelroTro.Multi.Providers.DataModels.PackType
                    {
                        Code = e.Product._PackType.PackTypeCode
                    },
                    Grade = new PelroTro.Multi.Providers.DataModels.Grade
                    {
                        Code = e.Product._Grade.GradeCode
                    },
                    Brand = new PelroTro.Multi.Providers.DataModels.Brand
                    {
                        Code = e.Product._Brand.BrandCode
                    },
                    Variety = new PelroTro.Multi.Providers.DataModels.Variety
                    {
                        Code = e.Product._Variety._VarietyCode
                    },
                    Produce = new PelroTro.Multi.Providers.DataModels.Produce
                    {
                        Code = e.Product._Produce.ProduceCode,
                        ImageData = e.Product._Produce.ImageData
                    },
                    HandlingUnit = new PelroTro.Multi.Providers.DataModels.HandlingUnit
                    {
                        Code = e.Product._HandlingUnit.HandlingUnitCode
                    },
                    LabelType = new LabelType
                    {
                        Code = e.Product._LabelType?.LabelTypeCode ?? string.Empty,
                    },
                    ProductColour = new PelroTro.Multi.Providers.DataModels.ProductColour
                    {
                        Code = e.Product._ProductColour.ProductColourCode
                    },
                }
            });
        }

        return result;
    }
}
