/*
 * Fetches master-data lists from the VeltaTix service and maps them into the provider's own data
 * models, one method per entity type. Every fetching method follows the same sequence: build a
 * generated API client over GetHttpClient(), send the caller's row version as a timestamp, call
 * ThrowIfError, then project the response with Select and ToList. Missing nullable ids, counts and
 * flags become 0 or false. Byte timestamps become Base64 strings, so a caller can store the string
 * and pass it back as rowVersion on the next call.
 */
using PelroTro.Multi.Providers.Contracts.MasterData;
using PelroTro.Multi.Providers.DataModels;
using PrintingStation = PelroTro.Multi.Providers.DataModels.PrintingStation;
using PelroTro.Multi.Providers.VeltaTix.ApiClient;
using PelroTro.Interfaces.Models;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace PelroTro.Multi.Providers.VeltaTix.Services
{
    /// <summary>
    /// Inherits GetHttpClient and SendAsync from VeltaTixProviderClient. Each method creates its
    /// own client and keeps no state between calls, so the methods can run in any order.
    /// </summary>
    internal class MasterDataClient : VeltaTixProviderClient, IMasterDataClient
    {
        #region "Methods"

        /// <summary>
        /// Facilities come from FacilityClient, not the mobile client, and take rowVersion through
        /// a MasterDataParameter Timestamp.
        /// </summary>
        public async Task<List<Facility>> GetFacilities(string rowVersion)
        {
            var client = new FacilityClient(GetHttpClient());

            // This SendAsync overload takes a lambda that makes the call. Others in this class
            // pass the client method and the request separately.
            var result = await SendAsync(() => client.Facility_GetAsync(new MasterDataParameter
            {
                Timestamp = rowVersion
            }));

            // ThrowIfError runs before GetResponse, so an error result becomes an exception before
            // any mapping starts.
            result.ThrowIfError();

            // RowVersion is the Base64 text of the timestamp bytes; for example, bytes 00 00 00 00
            // 00 00 07 D1 become "AAAAAAAAB9E=". Convert.ToBase64String throws
            // ArgumentNullException if an item has a null timestamp. Because ToList runs the
            // projection at once, that exception is raised inside this call.
            return result.GetResponse().Select(f => new Facility
            {
                Id = f.Id,
                Code = f.Code,
                Description = f.Description,
                RowVersion = Convert.ToBase64String(f.ConcurTimeStamp),
                DeletedDate = f.DeletedDate
            }).ToList();
        }


        /// <summary>
        /// Graders build their request by hand, with a single "TimeStamp" parameter carrying
        /// rowVersion.
        /// </summary>
        public async Task<List<Grader>> GetGraders(string rowVersion)
        {
            var client = new MobileMasterDataClient(GetHttpClient());

            // The key is spelled "TimeStamp". GetPrintingStations uses the same spelling.
            var request = new MobileRequestModel
            {
                _Parameters = new List<MobileRequestParameter>
            {
                new MobileRequestParameter { _Key = "TimeStamp", _Value = rowVersion }
            }
            };

            var result = await SendAsync(client.MobileMasterData_GetGradersAsync, request);
            result.ThrowIfError();

            // Description is filled from _GraderCode, the same value as Code. A null _Id or
            // _RowVersionNumeric becomes 0.
            return result.GetResponse().Select(p => new Grader
            {
                Id = p._Id ?? 0,
                Code = p._GraderCode,
                Description = p._GraderCode,
                RowVersion = Convert.ToBase64String(p._ConcurTimeStamp),
                RowVersionNumeric = p._RowVersionNumeric ?? 0,
                DeletedDate = p._DeletedDate
            }).ToList();
        }

        /// <summary>
        /// The request comes from CreateRequest(rowVersion) and is passed to SendAsync beside the
        /// client method.
        /// </summary>
        public async Task<List<PalletType>> GetPalletTypes(string rowVersion)
        {
            var client = new MobileMasterDataClient(GetHttpClient());

            var request = CreateRequest(rowVersion);

            var result = await SendAsync(client.MobileMasterData_GetPalletTypesAsync, request);

            result.ThrowIfError();

            // A null _IsBin becomes false. NettWeight, UnitsPerPallet and GrossWeight are copied
            // unchanged, nulls included.
            return result.GetResponse().Select(p => new PalletType
            {
                Id = p._Id ?? 0,
                Code = p._PalletTypeCode,
                Description = p._PalletTypeDescription,
                NettWeight = p._NettWeight,
                UnitsPerPallet = p._UnitsPerPallet,
                IsBin = p._IsBin ?? false,
                GrossWeight = p._GrossWeight,
                RowVersion = Convert.ToBase64String(p._ConcurTimeStamp),
                RowVersionNumeric = p._RowVersionNumeric ?? 0,
                DeletedDate = p._DeletedDate,
            }).ToList();
        }

        /// <summary>
        /// This uses the mobile client but sends a MasterDataParameter, like GetFacilities, rather
        /// than a mobile request model.
        /// </summary>
        public async Task<List<ProductToPalletType>> GetProductToPalletTypes(string rowVersion)
        {
            var client = new MobileMasterDataClient(GetHttpClient());

            var result = await SendAsync(() => client.MobileMasterData_GetProductToPalletTypesAsync(new MasterDataParameter
            {
                Timestamp = rowVersion
            }));

            result.ThrowIfError();

            // A null _ProductId or _PalletTypeId becomes 0, so links with missing ends point to id
            // 0. A null _DefaultPalletType becomes false.
            return result.GetResponse().Select(p => new ProductToPalletType
            {
                Id = p._Id ?? 0,
                ProductId = p._ProductId ?? 0,
                PalletTypeId = p._PalletTypeId ?? 0,
                UnitsPerPallet = p._UnitsPerPallet,
                NettWeight = p._NettWeight,
                IsBin = p._IsBin ?? false,
                GrossWeight = p._GrossWeight,
                RowVersion = Convert.ToBase64String(p._ConcurTimeStamp),
                RowVersionNumeric = p._RowVersionNumeric ?? 0,
                DeletedDate = p._DeletedDate,
                DefaultPalletType = p._DefaultPalletType ?? false
            }).ToList();
        }

        /// <summary>
        /// CreateRequest is called inside the lambda, so the request is built when SendAsync
        /// invokes it.
        /// </summary>
        public async Task<List<Supplier>> GetSuppliers(string rowVersion)
        {
            var client = new MobileMasterDataClient(GetHttpClient());

            var result = await SendAsync(() => client.MobileMasterData_GetSuppliersAsync(CreateRequest(rowVersion)));

            result.ThrowIfError();

            return result.GetResponse().Select(s => new Supplier
            {
                Id = s._Id ?? 0,
                Code = s._SupplierCode,
                Description = s._SupplierDescription,
                RequiresPickRate = s._RequiresPickRate ?? false,
                RowVersion = Convert.ToBase64String(s._ConcurTimeStamp),
                RowVersionNumeric = s._RowVersionNumeric ?? 0,
                DeletedDate = s._DeletedDate
            }).ToList();
        }

        /// <summary>
        /// Maps each item's id, code, description and concurrency data. Only the id and numeric row
        /// version are defaulted to 0.
        /// </summary>
        public async Task<List<TransportCompany>> GetTransportCompanies(string rowVersion)
        {
            var client = new MobileMasterDataClient(GetHttpClient());

            var result = await SendAsync(() => client.MobileMasterData_GetTransportCompaniesAsync(CreateRequest(rowVersion)));

            result.ThrowIfError();

            return result.GetResponse().Select(t => new TransportCompany
            {
                Id = t._Id ?? 0,
                Code = t._TransportCompanyCode,
                Description = t._TransportCompanyDescription,
                RowVersion = Convert.ToBase64String(t._ConcurTimeStamp),
                RowVersionNumeric = t._RowVersionNumeric ?? 0,
                DeletedDate = t._DeletedDate
            }).ToList();
        }

        /// <summary>
        /// Follows the same CreateRequest, send, check and map steps as GetTransportCompanies.
        /// </summary>
        public async Task<List<IntendedRunType>> GetIntendedRunTypes(string rowVersion)
        {
            var client = new MobileMasterDataClient(GetHttpClient());

            var result = await SendAsync(() => client.MobileMasterData_GetIntendedRunTypesAsync(CreateRequest(rowVersion)));

            result.ThrowIfError();

            return result.GetResponse().Select(i => new IntendedRunType
            {
                Id = i._Id ?? 0,
                Code = i._IntendedRunTypeCode,
                Description = i._IntendedRunTypeDescription,
                RowVersion = Convert.ToBase64String(i._ConcurTimeStamp),
                RowVersionNumeric = i._RowVersionNumeric ?? 0,
                DeletedDate = i._DeletedDate
            }).ToList();
        }

        /// <summary>
        /// PayrollCode is copied as received, with no default.
        /// </summary>
        public async Task<List<PickRate>> GetPickRates(string rowVersion)
        {
            var client = new MobileMasterDataClient(GetHttpClient());

            var result = await SendAsync(() => client.MobileMasterData_GetPickRatesAsync(CreateRequest(rowVersion)));

            result.ThrowIfError();

            return result.GetResponse().Select(p => new PickRate
            {
                Id = p._Id ?? 0,
                Code = p._PickRateCode,
                Description = p._PickRateDescription,
                PayrollCode = p._PayrollCode,
                RowVersion = Convert.ToBase64String(p._ConcurTimeStamp),
                RowVersionNumeric = p._RowVersionNumeric ?? 0,
                DeletedDate = p._DeletedDate
            }).ToList();
        }


        /// <summary>
        /// Pickers carry names and payroll data rather than a description.
        /// </summary>
        public async Task<List<Picker>> GetPickers(string rowVersion)
        {
            var client = new MobileMasterDataClient(GetHttpClient());

            var result = await SendAsync(() => client.MobileMasterData_GetPickersAsync(CreateRequest(rowVersion)));

            result.ThrowIfError();

            // A null _PayrollSeasonId becomes 0, as do a null id and a null numeric row version.
            return result.GetResponse().Select(p => new Picker
            {
                Id = p._Id ?? 0,
                Code = p._PickerCode,
                FirstName = p._FirstName,
                LastName = p._LastName,
                PayrollCode = p._PayrollCode,
                PayrollSeasonId = p._PayrollSeasonId ?? 0,
                RowVersion = Convert.ToBase64String(p._ConcurTimeStamp),
                RowVersionNumeric = p._RowVersionNumeric ?? 0,
                DeletedDate = p._DeletedDate
            }).ToList();
        }


        /// <summary>
        /// Returns an empty list at once without any request, whatever rowVersion is given.
        /// </summary>
        public Task<List<Printer>> GetPrinters(string rowVersion)
        {
            return Task.FromResult(new List<Printer>());
        }


        /// <summary>
        /// The result items use unprefixed property names such as Id and ConcurTimeStamp, unlike
        /// the underscore-prefixed fields of most other mobile responses here.
        /// </summary>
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
            // Id is taken from p.Id with no null default, unlike most mappings in this class.
            var result = await SendAsync(client.MobileMasterData_GetPrintingStationsAsync, request);

            result.ThrowIfError();

            return result.GetResponse().Select(p => new PrintingStation
            {
                Id = p.Id,
                Code = p.Code,
                Description = p.Description,
                RowVersion = Convert.ToBase64String(p.ConcurTimeStamp),
                RowVersionNumeric = p.RowVersionNumeric ?? 0,
                DeletedDate = p.DeletedDate
            }).ToList();
        }

        /// <summary>
        /// Handling units use the same request shape as most methods here, built by CreateRequest.
        /// </summary>
        public async Task<List<HandlingUnit>> GetHandlingUnits(string rowVersion)
        {
            var client = new MobileMasterDataClient(GetHttpClient());

            var result = await SendAsync(() => client.MobileMasterData_GetHandlingUnitsAsync(CreateRequest(rowVersion)));

            result.ThrowIfError();

            // GetValueOrDefault turns a null FillByWeight, CountUnitsAtPalletLevel or
            // SetPackagingMaterial into false. Weights, rates and codes pass through unchanged.
            return result.GetResponse().Select(p => new HandlingUnit
            {
                Id = p.Id ?? 0,
                Code = p.HandlingUnitCode,
                Description = p.HandlingUnitDescription,
                ChargeRate = p.ChargeRate,
                TareWeight = p.TareWeight,
                HireEquipmentCode = p.HireEquipmentCode,
                FillByWeight = p.FillByWeight.GetValueOrDefault(),
                CountUnitsAtPalletLevel = p.CountUnitsAtPalletLevel.GetValueOrDefault(),
                GlCode = p.GlCode,
                HireEquipmentRef = p.HireEquipmentRef,
                SetPackagingMaterial = p.SetPackagingMaterial.GetValueOrDefault(),
                RowVersion = Convert.ToBase64String(p.ConcurTimeStamp),
                RowVersionNumeric = p.RowVersionNumeric ?? 0,
                DeletedDate = p.DeletedDate
            }).ToList();
        }

        /// <summary>
        /// Temperature types are fetched by row version like the rest, but the mapped result has no
        /// RowVersion or DeletedDate.
        /// </summary>
        public async Task<List<TemperatureType>> GetTemperatureTypes(string rowVersion)
        {
            var client = new MobileMasterDataClient(GetHttpClient());

            var result = await SendAsync(() => client.MobileMasterData_GetTemperatureTypesAsync(CreateRequest(rowVersion)));

            result.ThrowIfError();

            // A null SortOrder becomes 0, so such items tie with any item whose sort order is
            // really 0.
            return result.GetResponse().Select(p => new TemperatureType
            {
                Id = p.Id ?? 0,
                Code = p.TemperatureTypeCode,
                Description = p.TemperatureTypeDescription,
                Initial = p.Initial,
                SortOrder = p.SortOrder ?? 0
            }).ToList();
        }

        #endregion
    }
}
