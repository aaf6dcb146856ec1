/*
 * Adapts the mobile packing API to the packing contract models. Each public call creates a
 * MobilePackingClient over GetHttpClient(), fills a MobileRequestModel with named parameters,
 * sends it through SendAsync and maps the reply into contract types. Requests are stamped with the
 * user and device in one of two ways: copied from ProviderInfo in
 * OldGetPackrunsForFacilityAndGrader, GetTippedBinsForPackrun and TipBins, or set by SetDefaults
 * in the later methods. The methods that wrap their work in try/catch turn exceptions into a
 * RadResult with Success false and the exception message. GetPrintingStationDropDetails and
 * RequestPrintJob let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.CallaRa.ApiClient;
using PelroTro.Multi.Providers.CallaRa.Extensions;
using PelroTro.Multi.Providers.Contracts.Pallets.Models;
using System.Threading.Tasks;
using PelroTro.Multi.Providers.Interfaces;
using PelroTro.Multi.Providers.Contracts;
using PelroTro.Multi.Providers.Contracts.Packing;
using PelroTro.Multi.Providers.Contracts.Packing.Models;
using PelroTro.Multi.Providers.DataModels;
using Pack = PelroTro.Multi.Providers.Contracts.Packing.Models.Pack;
using Packrun = PelroTro.Multi.Providers.Contracts.Packing.Models.Packrun;

namespace PelroTro.Multi.Providers.CallaRa.Services
{
    /// <summary>
    /// The class declares no fields of its own, and each call builds a fresh API client and
    /// request, so the order of calls does not matter.
    /// </summary>
    internal class PackingClient : CallaRaProviderClient, IPackingClient, IProviderService
    {
        #region IPackingClient Members
        #region old
        /// <summary>
        /// Fetches the packruns for one facility and grader. This is the variant that stamps the
        /// request from ProviderInfo; GetPackrunsForFacilityAndGrader sends the same call after
        /// SetDefaults instead.
        /// </summary>
        public async Task<RadResult<IEnumerable<Contracts.Packing.Models.Packrun>>> OldGetPackrunsForFacilityAndGrader(int facilityId, int graderId)
        {
            var retVal = new RadResult<IEnumerable<Contracts.Packing.Models.Packrun>>();

            try
            {
                var api = new MobilePackingClient(GetHttpClient());

                var apiParams = new MobileRequestModel
                {
                    _AppUserId = ProviderInfo.AppUserId,
                    _DeviceName = ProviderInfo.DeviceName
                };

                apiParams.SetParameter("FacilityId", facilityId);
                apiParams.SetParameter("GraderId", graderId);

                var response = await SendAsync(api.MobilePacking_GetPackrunsByGraderAsync, apiParams);

                // Any exception raised by the send or by this reply check is caught below and
                // returned as Success false with its message, so it never escapes the method.
                response.ThrowIfError();

                var data = response.GetResponse();

                // A null payload is not treated as an error: the result is returned as
                // constructed, with no packruns mapped.
                if (data == null)
                {
                    return retVal;
                }

                // Select is lazy, so this mapping runs only when the caller enumerates Response,
                // outside this try block. A missing PackrunId becomes 0.
                retVal.Response = data.Select(x => new Contracts.Packing.Models.Packrun
                {
                    PackrunId = x.PackrunId ?? 0,
                    Code = x.PackrunCode,
                    FacilityId = x.FacilityId,
                    StartDate = x.StartDate
                });
            }
            catch (Exception ex)
            {
                retVal.Success = false;
                retVal.Message = ex.Message;
            }
            return retVal;
        }

        /// <summary>
        /// Fetches the bins tipped into a packrun and converts each one with
        /// GetPalletFromApiResponse. The list is built eagerly, so mapping errors are caught here
        /// and returned as a failed result.
        /// </summary>
        public async Task<RadResult<IEnumerable<Contracts.Packing.Models.Pallet>>> GetTippedBinsForPackrun(int packrunId)
        {
            var retVal = new RadResult<IEnumerable<Contracts.Packing.Models.Pallet>>();
            try
            {
                var api = new MobilePackingClient(GetHttpClient());

                var apiParams = new MobileRequestModel
                {
                    _AppUserId = ProviderInfo.AppUserId,
                    _DeviceName = ProviderInfo.DeviceName
                };

                apiParams.SetParameter("PackrunId", packrunId);

                var response = await SendAsync(api.MobilePacking_GetTippedBinsForPackrunAsync, apiParams);

                response.ThrowIfError();

                var data = response.GetResponse();

                if (data == null)
                {
                    return retVal;
                }

                var retList = new List<Contracts.Packing.Models.Pallet>();

                foreach (var pallet in data)
                {
                    var p = GetPalletFromApiResponse(pallet);

                    retList.Add(p);
                }

                // On success a new result wrapping the list is returned; the retVal created above
                // is used only for the null and failure paths.
                return new RadResult<IEnumerable<Contracts.Packing.Models.Pallet>>(retList);
            }
            catch (Exception ex)
            {
                retVal.Success = false;
                retVal.Message = ex.Message;
            }
            return retVal;
        }

        /// <summary>
        /// Sends the bin numbers as the list parameter "PalletNumbers", together with the packrun,
        /// the weight and two flags. The result carries only Success and Message, because the reply
        /// payload is discarded.
        /// </summary>
        public async Task<RadResult> TipBins(string[] binNumbers, int packrunId, double binWeight, bool prevalidatedForBinWeight, bool isNFCEnabled)
        {
            var retVal = new RadResult();

            try
            {
                var api = new MobilePackingClient(GetHttpClient());

                var apiParams = new MobileRequestModel
                {
                    _AppUserId = ProviderInfo.AppUserId,
                    _DeviceName = ProviderInfo.DeviceName
                };

                // A null binNumbers makes ToList throw ArgumentNullException, which the catch
                // turns into a failed result.
                apiParams.SetParameterList("PalletNumbers", binNumbers.ToList());
                apiParams.SetParameter("PackrunId", packrunId);
                apiParams.SetParameter("BinWeight", binWeight);
                apiParams.SetParameter("PrevalidatedForBinWeight", prevalidatedForBinWeight);
                apiParams.SetParameter("ByNFC", isNFCEnabled);

                var response = await SendAsync(api.MobilePacking_TipBinsAsync, apiParams);

                response.ThrowIfError();

                var data = response.GetResponse();

                // The content of a non-null payload is never inspected; any non-null reply counts
                // as a successful tip.
                if (data == null)
                {
                    retVal.Success = false;
                    retVal.Message = "Bin tip failed: unexpected API response.";
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                retVal.Success = false;
                retVal.Message = ex.Message;
            }
            return retVal;
        }

        public Task<RadResult<IEnumerable<Contracts.Packing.Models.Pallet>>> GetBinsForTippingList(int packrunId, bool isInwardsOnly)
        {
            return Task.FromResult(new RadResult<IEnumerable<Contracts.Packing.Models.Pallet>>());
        }
        /// <summary>
        /// Missing numeric ids fall back to 0, and the double weight is cast to decimal. For
        /// example, a null _Weight gives 0m and 12.5 gives 12.5m. A double outside decimal's range
        /// throws OverflowException, which the caller's catch handles. Fields the API does not
        /// supply get fixed defaults. Packs starts as an empty list, so callers can add packs
        /// without a null check.
        /// </summary>
        private static Contracts.Packing.Models.Pallet GetPalletFromApiResponse(MobilePalletModel s)
        {
            return new Contracts.Packing.Models.Pallet
            {
                Id = s._PalletId ?? 0,
                PalletNumber = s._PalletNumber,
                FullPalletNumber = s._FullPalletNumber,
                AlternatePalletNumber = s._AlternatePalletNumber,
                PalletStatusId = s._PalletStatusId ?? 0,
                PalletStatus = s._PalletStatus,
                PalletTypeId = s._PalletTypeId ?? 0,
                PalletType = s._PalletType,
                TippedPackrunId = s._TippedPackrunId ?? 0,
                ProductId = s._ProductId ?? 0,
                Product = s._Product,
                FacilityId = s._FacilityId ?? 0,
                Facility = s._Facility,
                Weight = (decimal)(s._Weight ?? 0),

                IsBinPalletType = false,
                FillByWeight = false,
                UnitCount = 0,
                UnitWeight = 0,
                VarietyId = 0,
                Variety = "",
                Packs = new List<Pack>()

            };
        }

        /// <summary>
        /// Does the same as OldGetPackrunsForFacilityAndGrader, but the request's identity fields
        /// come from SetDefaults rather than ProviderInfo.
        /// </summary>
        public async Task<RadResult<IEnumerable<Contracts.Packing.Models.Packrun>>> GetPackrunsForFacilityAndGrader(int facilityId, int graderId)
        {
            var retVal = new RadResult<IEnumerable<Contracts.Packing.Models.Packrun>>();

            try
            {
                var api = new MobilePackingClient(GetHttpClient());

                var apiParams = new MobileRequestModel();

                apiParams.SetDefaults();
                apiParams.SetParameter("FacilityId", facilityId);
                apiParams.SetParameter("GraderId", graderId);

                var response = await SendAsync(api.MobilePacking_GetPackrunsByGraderAsync, apiParams);

                response.ThrowIfError();

                var data = response.GetResponse();

                if (data == null)
                {
                    return retVal;
                }

                // This mapping is deferred until enumeration as well, so it runs after the try
                // block has exited.
                retVal.Response = data.Select(x => new Contracts.Packing.Models.Packrun
                {
                    PackrunId = x.PackrunId ?? 0,
                    Code = x.PackrunCode,
                    FacilityId = x.FacilityId,
                    StartDate = x.StartDate
                });
            }
            catch (Exception ex)
            {
                retVal.Success = false;
                retVal.Message = ex.Message;
            }
            return retVal;
        }
        #endregion
        #endregion

        public Task<RadResult<IEnumerable<Packrun>>> GetPackruns(int facilityId)
        {
            return Task.FromResult(new RadResult<IEnumerable<Packrun>>());
        }

        #region New Members to inheret

        /// <summary>
        /// Takes graderId, but only printingStationId goes into the request. There is no try/catch
        /// and no ThrowIfError call, so any exception from the send or from parsing reaches the
        /// caller.
        /// </summary>
        public async Task<Contracts.Packing.Models.PrintingStationDropDetailModel> GetPrintingStationDropDetails(int printingStationId, int graderId)
        {
            var api = new MobilePackingClient(GetHttpClient());

            var apiParams = new MobileRequestModel();

            apiParams.SetDefaults();
            apiParams.SetParameter("PrintingStationId", printingStationId);

            var response = await SendAsync(api.MobilePacking_GetPrintingStationDropDetailsAsync, apiParams);

            var data = response.GetResponse();

            // convert data
            return ParsePrintingStationDropDetail(data);
        }

        #region Handling Material dropdown model
        /// <summary>
        /// Builds the drop detail from three parts: the packrun, the printing station, and one
        /// grader drop per pack job. Missing ids become -1 here, where other methods use 0, and a
        /// missing drop value becomes an empty string. The model and its nested Packrun,
        /// PrintingStation, _Material, FruitSize and PackType are dereferenced without checks, so a
        /// null anywhere among them throws NullReferenceException to the caller.
        /// </summary>
        private Contracts.Packing.Models.PrintingStationDropDetailModel ParsePrintingStationDropDetail(MobilePrintingStationDropDetails model)
        {
            var retVal = new Contracts.Packing.Models.PrintingStationDropDetailModel();
            retVal.Packrun = new Contracts.Packing.Models.Packrun();
            retVal.PrintingStation = new Providers.DataModels.PrintingStation();
            retVal.PrintingStationGraderDrops = new List<Contracts.Packing.Models.PrintingStationGraderDrop>();

            retVal.Packrun.PackrunId = model.Packrun.Id ?? -1;
            retVal.Packrun.Code = model.Packrun.PackrunCode;

            retVal.PrintingStation.Id = model.PrintingStation._Id ?? -1;
            retVal.PrintingStation.Code = model.PrintingStation._PrintingStationCode;

            // Drops keep the order of PackJobs, and a reply with no pack jobs yields an empty
            // list. Each drop takes its PrintingStationId from the station's _PrintingStationId,
            // not from the _Id used for PrintingStation.Id above.
            foreach (var item in model.PackJobs)
            {
                retVal.PrintingStationGraderDrops.Add(new Contracts.Packing.Models.PrintingStationGraderDrop
                {
                    DropId = item._DropId ?? -1,
                    DropCode = item._DropValue ?? String.Empty,
                    PrintingStationId = model.PrintingStation._PrintingStationId ?? -1,
                    Product = new Contracts.Packing.Models.Product
                    {
                        Code = item._Material.MaterialCode,
                        ProductSize = new DataModels.ProductSize
                        {
                            Code = item._Material.FruitSize.FruitSizeCode,
                        },
                        PackType = new DataModels.PackType
                        {
                            Code = item._Material.PackType.PackTypeCode,
                        }
                    }
                });
            }

            return retVal;
        }


        #endregion
        /// <summary>
        /// The pack job, quantity to print, pack weight and pallet type are put into the request;
        /// the reply from SendAsync is returned as is.
        /// </summary>
        public async Task<PelroTro.Interfaces.Models.RadResult> RequestPrintJob(int PackjobId, int QuantityToPrint, decimal PackWeight, int palletTypeId)
        {
            var api = new MobilePackingClient(GetHttpClient());

            var apiParams = new MobileRequestModel();

            apiParams.SetDefaults();
            apiParams.SetParameter("PackjobId", PackjobId);
            apiParams.SetParameter("QuantityToPrint", QuantityToPrint);
            apiParams.SetParameter("PackWeight", PackWeight);
            apiParams.SetParameter("PalletTypeId", palletTypeId);

            // Nothing here catches exceptions, so anything thrown while building or sending the
            // request goes straight to the caller.
            return await SendAsync(api.MobilePacking_RequestPrintjobAsync, apiParams);
        }

        #endregion
    }
}
