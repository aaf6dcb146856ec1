/*
 * Fetches master data from the CallaRa API and maps each returned record into the shared data
 * models, sending rowVersion with each request as the sync marker. Facilities, pallet types,
 * graders, printers and printing stations follow the same steps. Each builds a generated API
 * client on GetHttpClient(), sends through SendAsync, and calls ThrowIfError so that an error
 * result throws instead of returning. It then projects the response into a list. The other lookups
 * make no call and return a new empty list. Server timestamps arrive as byte arrays and are stored
 * as Base64 text in RowVersion, which is the form GetPalletTypes decodes from its rowVersion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PelroTro.Multi.Providers.Contracts.MasterData;
using PelroTro.Multi.Providers.DataModels;
using PelroTro.Multi.Providers.Interfaces;
using PelroTro.Multi.Providers.CallaRa.ApiClient;
using Facility = PelroTro.Multi.Providers.DataModels.Facility;
using Grader = PelroTro.Multi.Providers.DataModels.Grader;

namespace PelroTro.Multi.Providers.CallaRa.Services
{
    internal class MasterDataClient : CallaRaProviderClient, IMasterDataClient
    {
        /// <summary>
        /// This is an explicit interface implementation, so it can be called only through an
        /// IMasterDataClient reference. rowVersion is sent unchanged as the Timestamp string.
        /// </summary>
        async Task<List<Facility>> IMasterDataClient.GetFacilities(string rowVersion)
        {
            var client = new FacilityClient(GetHttpClient());
            var facilityResult = await SendAsync(async () => await client.Facility_GetFacilitysAsync(new MasterDataParameter { Timestamp = rowVersion }), true);
            facilityResult.ThrowIfError();

            return facilityResult.GetResponse().Select(f =>
            {
                var facility = new Facility();
                // A null Id becomes 0.
                facility.Id = f.Id.GetValueOrDefault();
                facility.Code = f.Code;
                facility.Description = f.Description;
                // The timestamp bytes become Base64 text: for example, bytes 0x00 0x01 0x02 give
                // "AAEC". Convert.ToBase64String throws ArgumentNullException if the array is
                // null.
                facility.RowVersion = Convert.ToBase64String(f.ConcurTimeStamp);
                facility.DeletedDate = f.DeletedDate;
                return facility;
            }).ToList();
        }

        public async Task<List<PalletType>> GetPalletTypes(string rowVersion)
        {
            var client = new PalletTypeClient(GetHttpClient());
            // Unlike the other calls, this endpoint takes raw bytes, so rowVersion must be valid
            // Base64. A null value throws ArgumentNullException and malformed text throws
            // FormatException, both before any request is sent.
            var request = Convert.FromBase64String(rowVersion);
            var result = await SendAsync(async () => await client.PalletType_GetPalletTypeMasterDataAsync(request), true);
            result.ThrowIfError();

            return result.GetResponse().Select(p =>
            {
                var palletType = new PalletType();
                palletType.Id = p._Id.GetValueOrDefault();
                palletType.Code = p._PalletTypeValue;
                palletType.Description = p._PalletTypeDescription;
                // These four fields are fixed at zero and false for every pallet type rather than
                // read from the response.
                palletType.NettWeight = 0.0;
                palletType.UnitsPerPallet = 0.0;
                palletType.IsBin = false;
                palletType.GrossWeight = 0.0;
                palletType.RowVersion = Convert.ToBase64String(p._ConcurTimeStamp);
                // A null RowVersionNumeric becomes 0.
                palletType.RowVersionNumeric = p._RowVersionNumeric.GetValueOrDefault();
                palletType.DeletedDate = p._DeletedDate;
                return palletType;
            }).ToList();
        }

        /// <summary>
        /// Returns an already completed task holding a new empty list, makes no HTTP call and
        /// ignores rowVersion. The other empty lookups in this class behave the same way.
        /// </summary>
        public Task<List<ProductToPalletType>> GetProductToPalletTypes(string rowVersion)
        {
            return Task.FromResult(new List<ProductToPalletType>());
        }

        public Task<List<Supplier>> GetSuppliers(string rowVersion)
        {
            return Task.FromResult(new List<Supplier>());
        }

        public Task<List<TransportCompany>> GetTransportCompanies(string rowVersion)
        {
            return Task.FromResult(new List<TransportCompany>());
        }

        public Task<List<IntendedRunType>> GetIntendedRunTypes(string rowVersion)
        {
            return Task.FromResult(new List<IntendedRunType>());
        }

        public Task<List<PickRate>> GetPickRates(string rowVersion)
        {
            return Task.FromResult(new List<PickRate>());
        }

        public Task<List<Picker>> GetPickers(string rowVersion)
        {
            return Task.FromResult(new List<Picker>());
        }

        public async Task<List<Grader>> GetGraders(string rowVersion)
        {
            var client = new MobileMasterDataClient(GetHttpClient());
            // This endpoint takes a key/value parameter list rather than a typed parameter object,
            // so rowVersion goes under the key "TimeStamp".
            var request = new MobileRequestModel
            {
                _Parameters = new List<MobileRequestParameter>
                {
                    new MobileRequestParameter { _Key = "TimeStamp", _Value = rowVersion }
                }
            };
            // This SendAsync call passes the API method and its request separately, instead of a
            // lambda and a flag.
            var result = await SendAsync(client.MobileMasterData_GetGradersAsync, request);
            result.ThrowIfError();

            return result.GetResponse().Select(p =>
            {
                var grader = new Grader();
                grader.Id = p.Id.GetValueOrDefault();
                grader.Code = p.GraderCode;
                // Code and Description both take GraderCode, so the two fields always hold the
                // same text.
                grader.Description = p.GraderCode;
                grader.RowVersion = Convert.ToBase64String(p.ConcurTimeStamp);
                grader.RowVersionNumeric = p.RowVersionNumeric.GetValueOrDefault();
                grader.DeletedDate = p.DeletedDate;
                return grader;
            }).ToList();
        }

        public async Task<List<Printer>> GetPrinters(string rowVersion)
        {
            var client = new MobileMasterDataClient(GetHttpClient());
            var request = new MobileRequestModel
            {
                _Parameters = new List<MobileRequestParameter>
                {
                    new MobileRequestParameter { _Key = "TimeStamp", _Value = rowVersion }
                }
            };
            var result = await SendAsync(client.MobileMasterData_GetPrintersAsync, request);
            result.ThrowIfError();

            return result.GetResponse().Select(p =>
            {
                // No Description is set for a printer; only the id, code, version and deletion
                // fields are filled.
                var printer = new Printer();
                printer.Id = p._Id.GetValueOrDefault();
                printer.Code = p._PrinterCode;
                printer.RowVersion = Convert.ToBase64String(p._ConcurTimeStamp);
                printer.RowVersionNumeric = p._RowVersionNumeric.GetValueOrDefault();
                printer.DeletedDate = p._DeletedDate;
                return printer;
            }).ToList();
        }

        public async Task<List<PrintingStation>> GetPrintingStations(string rowVersion)
        {
            var client = new MobileMasterDataClient(GetHttpClient());
            var request = new MobileRequestModel
            {
                _Parameters = new List<MobileRequestParameter>
                {
                    new MobileRequestParameter { _Key = "TimeStamp", _Value = rowVersion }
                }
            };
            var result = await SendAsync(client.MobileMasterData_GetPrintingStationsAsync, request);
            result.ThrowIfError();

            return result.GetResponse().Select(p =>
            {
                var printingStation = new PrintingStation();
                // The id is read from PrintingStationId and becomes 0 when null.
                printingStation.Id = p.PrintingStationId.GetValueOrDefault();
                printingStation.Code = p.PrintingStationCode;
                printingStation.RowVersion = Convert.ToBase64String(p.ConcurTimeStamp);
                printingStation.RowVersionNumeric = p.RowVersionNumeric.GetValueOrDefault();
                printingStation.DeletedDate = p.DeletedDate;
                return printingStation;
            }).ToList();
        }

        /// <summary>
        /// Like the other empty lookups, this returns an empty list without contacting the server.
        /// </summary>
        public Task<List<HandlingUnit>> GetHandlingUnits(string rowVersion)
        {
            return Task.FromResult(new List<HandlingUnit>());
        }

        public Task<List<TemperatureType>> GetTemperatureTypes(string rowVersion)
        {
            return Task.FromResult(new List<TemperatureType>());
        }
    }
}
