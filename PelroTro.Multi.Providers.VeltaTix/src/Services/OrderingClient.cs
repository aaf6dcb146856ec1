/*
 * Adapts the VeltaTix mobile order web service to the provider-neutral ordering contract. Each
 * method builds a request (a key/value parameter list, or an order model for uploads), sends it
 * through the inherited SendAsync with the generated MobileOrderClient, and calls ThrowIfError
 * before reading the payload. It then maps the underscore-prefixed service models into contract
 * types. Concurrency timestamps become Base64 row-version strings, and missing nullable values
 * become fixed defaults such as 0, -1, DateTime.MinValue or Guid.Empty. Downloads are filtered by
 * a TimeStamp or Hash parameter, while SyncOrder uploads one order and returns the identifiers and
 * versions the server assigned.
 */
using PelroTro.Multi.Providers.Contracts;
using PelroTro.Multi.Providers.Contracts.MasterData.Models;
using PelroTro.Multi.Providers.Contracts.Ordering;
using PelroTro.Multi.Providers.Contracts.Ordering.Models;
using PelroTro.Multi.Providers.DataModels;
using PelroTro.Multi.Providers.VeltaTix.ApiClient;
using PelroTro.Multi.Providers.Interfaces;
using PelroTro.Interfaces.Exceptions;
using PelroTro.Interfaces.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PelroTro.Multi.Providers.VeltaTix.Services
{
	/// <summary>
	/// Implements IOrderingService on top of the shared VeltaTix provider base, which supplies
	/// ProviderInfo, SendAsync and the HTTP client.
	/// </summary>
	internal class OrderingClient : VeltaTixProviderClient, IOrderingService
	{
		/// <summary>
		/// One generated service client per instance, reused by every call below.
		/// </summary>
		private readonly MobileOrderClient Client;

		public OrderingClient(IProviderServiceHelper helper)
		{
			// The helper is stored on the base class before the HTTP client is requested from it.
			Helper = helper;
			Client = new MobileOrderClient(GetHttpClient());
		}

		public async Task<IEnumerable<OrderResult>> GetOrders()
		{
			var requestModel = new MobileRequestModel();
			var paramList = new List<MobileRequestParameter>();

			// Only this request carries the app user id; its parameter list stays empty, so the
			// call sends no filter.
			requestModel._AppUserId = ProviderInfo.AppUserId;
			requestModel._Parameters = paramList;

			var response = await SendAsync(Client.MobileOrder_GetOrdersAsync, requestModel);

			// Throws on a failed call, so the null-forgiving read of the payload below is reached
			// only after success.
			response.ThrowIfError();

			var returnData = new List<OrderResult>();
			foreach (var r in response.GetResponse()!)
			{
				// Missing values get defaults: customer -1, dates DateTime.MinValue, and a freshly
				// generated SyncGuid, so an order without one gets a different Guid on every
				// fetch. Synced is true because the data came from the server.
				var orderResponse = new OrderResult
				{
					Id = r._Id ?? 0,
					OrderNumber = r._OrderNumber,
					Status = r._Status,
					CustomerId = r._CustomerId ?? -1,
					OrderDate = r._OrderDate ?? DateTime.MinValue,
					RequiredDate = r._RequiredDate ?? DateTime.MinValue,
					PONumber = r._PurchaseOrderNumber,
					Comment = r._Comment,
					SyncGuid = r._SyncGuid ?? Guid.NewGuid(),
					RowVersion = Convert.ToBase64String(r._ConcurTimeStamp),
					Synced = true,

					OrderLines = new List<OrderLine>()
				};

				// Unlike the order header, a line without a SyncGuid gets Guid.Empty, not a new
				// Guid.
				foreach (var rl in r._OrderLines)
				{
					var orderLine = new OrderLine
					{
						Id = rl._Id ?? 0,
						OrderId = rl._OrderId ?? 0,
						ProductId = rl._ProductId ?? -1,
						FacilityId = rl._FacilityId ?? -1,
						PalletTypeId = rl._PalletTypeId ?? -1,
						Quantity = rl._Quantity.GetValueOrDefault(),
						Price = rl._Price.GetValueOrDefault(),
						Comment = rl._Comment,
						RowVersion = Convert.ToBase64String(rl._ConcurTimeStamp),
						SyncGuid = rl._SyncGuid ?? Guid.Empty,
						Synced = true,
						DespatchedQuantity = rl._DespatchedQuantity.GetValueOrDefault()
					};
					orderResponse.OrderLines.Add(orderLine);
				}

				returnData.Add(orderResponse);
			}

			return returnData;
		}

		public async Task<IEnumerable<Customer>> GetOrderCustomers(string timeStamp)
		{
			var requestModel = new MobileRequestModel();
			var paramList = new List<MobileRequestParameter>();

			paramList.Add(new MobileRequestParameter { _Key = "TimeStamp", _Value = timeStamp });

			requestModel._Parameters = paramList;

			var response = await SendAsync(Client.MobileOrder_GetOrderCustomersAsync, requestModel);

			response.ThrowIfError();

			// Select is lazy, so the mapping runs only when the caller enumerates the result.
			// AllowOrders is set to true for every returned customer.
			return response.GetResponse()!.Select(r => new Customer
			{
				Id = r._Id.GetValueOrDefault(),
				Code = r._CustomerCode,
				Description = r._CustomerDescription,
				AllowOrders = true,

				RowVersion = Convert.ToBase64String(r._ConcurTimeStamp),
				RowVersionNumeric = r._RowVersionNumeric.GetValueOrDefault(),
				DeletedDate = r._DeletedDate
			});
		}

		public async Task<IEnumerable<OrderProductResult>> GetOrderProducts(string timeStamp)
		{
			var requestModel = new MobileRequestModel();
			var paramList = new List<MobileRequestParameter>();

			paramList.Add(new MobileRequestParameter { _Key = "TimeStamp", _Value = timeStamp });

			requestModel._Parameters = paramList;

			var response = await SendAsync(Client.MobileOrder_GetOrderProductsAsync, requestModel);

			response.ThrowIfError();

			var returnData = new List<OrderProductResult>();
			foreach (var r in response.GetResponse()!)
			{
				// The product keeps only the ids of its related master data; the full related
				// records go into the OrderProductResult built next.
				var product = new PelroTro.Multi.Providers.DataModels.Product
				{
					Id = r._Id.GetValueOrDefault(),
					Code = r._ProductCode,
					Description = r._ProductDescription,
					TCE = r._TCE.GetValueOrDefault(),
					SpecWeight = r._SpecWeight.GetValueOrDefault(),
					ProduceId = r._Produce.Id.GetValueOrDefault(),
					VarietyId = r._Variety._Id.GetValueOrDefault(),
					ProductColourId = r._ProductColour.Id.GetValueOrDefault(),
					GradeId = r._Grade.Id.GetValueOrDefault(),
					ProductSizeId = r._ProductSize.Id.GetValueOrDefault(),
					HandlingUnitId = r._HandlingUnit.Id.GetValueOrDefault(),
					PackTypeId = r._PackType.Id.GetValueOrDefault(),
					BrandId = r._Brand.Id.GetValueOrDefault(),
					ItemBrandId = r._ItemBrand.Id.GetValueOrDefault(),
					FruitLabelId = r._FruitLabel.Id.GetValueOrDefault()
				};
				var responseItem = new OrderProductResult
				{
					Product = product,
					Produce = new Produce
					{
						Id = r._Produce.Id.GetValueOrDefault(),
						Code = r._Produce.ProduceCode,
						Description = r._Produce.ProduceDescription,
						RequiresInwardsWeight = r._Produce.RequiresInwardsWeights.GetValueOrDefault(),
					},
					Variety = new Variety
					{
						Id = r._Variety._Id.GetValueOrDefault(),
						Code = r._Variety._VarietyCode,
						Description = r._Variety._VarietyDescription
					},
					ProductColour = new ProductColour
					{
						Id = r._ProductColour.Id.GetValueOrDefault(),
						Code = r._ProductColour.ProductColourCode,
						Description = r._ProductColour.ProductColourDescription
					},
					Grade = new Grade
					{
						Id = r._Grade.Id.GetValueOrDefault(),
						Code = r._Grade.GradeCode,
						Description = r._Grade.GradeDescription
					},
					ProductSize = new ProductSize
					{
						Id = r._ProductSize.Id.GetValueOrDefault(),
						Code = r._ProductSize.ProductSizeCode,
						Description = r._ProductSize.ProductSizeDescription
					},
					Brand = new Brand
					{
						Id = r._Brand.Id.GetValueOrDefault(),
						Code = r._Brand.BrandCode,
						Description = r._Brand.BrandDescription
					},
					HandlingUnit = new HandlingUnit
					{
						Id = r._HandlingUnit.Id.GetValueOrDefault(),
						Code = r._HandlingUnit.HandlingUnitCode,
						Description = r._HandlingUnit.HandlingUnitDescription
					},
					PackType = new PackType
					{
						Id = r._PackType.Id.GetValueOrDefault(),
						Code = r._PackType.PackTypeCode,
						Description = r._PackType.PackTypeDescription
					},
					ItemBrand = new ItemBrand
					{
						Id = r._ItemBrand.Id.GetValueOrDefault(),
						Code = r._ItemBrand.ItemBrandCode,
						Description = r._ItemBrand.ItemBrandDescription
					},
					FruitLabel = new FruitLabel
					{
						Id = r._FruitLabel.Id.GetValueOrDefault(),
						Code = r._FruitLabel.FruitLabelCode,
						Description = r._FruitLabel.FruitLabelDescription
					}
				};
				// The product object is the same instance already referenced by
				// responseItem.Product, so these later assignments still reach the returned
				// result.
				product.DefaultOrderFacilityId = r._DefaultOrderFacility._Id.GetValueOrDefault();
				// ToList copies the pallet types now rather than keeping a lazy query over the
				// service model.
				responseItem.PalletTypes = r._PalletTypes.Select(p => new PalletType
				{
					Id = p._Id.GetValueOrDefault(),
					Code = p._PalletTypeCode,
					Description = p._PalletTypeDescription
				}).ToList();

				product.RowVersion = Convert.ToBase64String(r._ConcurTimeStamp);
				product.RowVersionNumeric = r._RowVersionNumeric.GetValueOrDefault();
				product.DeletedDate = r._DeletedDate;
				returnData.Add(responseItem);
			}

			return returnData;
		}

		public async Task<OrderSyncResult> SyncOrder(OrderUpdateModel order)
		{
			// The app user id is stamped on both the order header and every line. Any ids and sync
			// guids the caller holds are sent as they are.
			var itemToSync = new MobileOrderModel
			{
				_Id = order.Id,
				_OrderNumber = order.OrderNumber,
				_Status = order.Status,
				_CustomerId = order.CustomerId,
				_OrderDate = order.OrderDate,
				_RequiredDate = order.RequiredDate,
				_PurchaseOrderNumber = order.PONumber,
				_Comment = order.Comment,
				_SyncGuid = order.SyncGuid,
				_AppUserId = ProviderInfo.AppUserId,
				_OrderLines = order.OrderLines.Select(l => new MobileOrderLineModel
				{
					_Id = l.Id,
					_OrderId = l.OrderId,
					_ProductId = l.ProductId,
					_FacilityId = l.FacilityId,
					_PalletTypeId = l.PalletTypeId,
					_Quantity = l.Quantity,
					_Price = l.Price,
					_Comment = l.Comment,
					_SyncGuid = l.SyncGuid,
					_DespatchedQuantity = l.DespatchedQuantity,
					_AppUserId = ProviderInfo.AppUserId
				}).ToList()
			};
			var response = await SendAsync(() => Client.MobileOrder_SyncOrderAsync(itemToSync), true);
			// Errors are checked at two levels: this call covers the transport result, and the
			// block below covers the service's own _Result flag.
			response.ThrowIfError();

			var wsResult = response.GetResponse()!;
			// Only an explicit false throws; a null result falls through and is mapped below.
			if (wsResult._Response._Result == false)
			{
				// Wraps the service error message in a RadResult so it is raised the same way as
				// transport errors.
				new RadResult(false, wsResult._Response._ErrorMessage).ThrowIfError();
			}

			// The returned SyncGuid identifies the synced order, and an exception is thrown if it
			// is absent. A null _Result here yields a RadResult of false, because
			// GetValueOrDefault is used.
			var syncResult = new OrderSyncResult
			{
				Id = wsResult._Data._SyncGuid ?? throw new Exception("No identifier was returned for the synced order"),
				Result = new RadResult(wsResult._Response._Result.GetValueOrDefault(), wsResult._Response._ErrorMessage),
				OrderNumber = wsResult._Data._OrderNumber,
				Status = wsResult._Data._Status,
				Version = Convert.ToBase64String(wsResult._Data._ConcurTimeStamp),
				OrderLines = wsResult._Data._OrderLines.Select(l => new OrderLineSyncResult
				{
					Id = l._SyncGuid ?? Guid.Empty,
					Version = Convert.ToBase64String(l._ConcurTimeStamp)
				}).ToList()
			};
			return syncResult;
		}

		public async Task<OrderCustomerProductResult> GetCustomerProducts(string hash)
		{
			var requestModel = new MobileRequestModel();
			var paramList = new List<MobileRequestParameter>();

			// The hash sent is the one returned by a previous call, which is echoed back in the
			// result for the next request.
			paramList.Add(new MobileRequestParameter { _Key = "Hash", _Value = hash });
			
			requestModel._Parameters = paramList;

			var response = await SendAsync(Client.MobileOrder_GetCustomerProductsAsync, requestModel);
			response.ThrowIfError();

			var returnResponse = response.GetResponse()!;
			var responseData = new List<CustomerProduct>();
			foreach (var r in returnResponse._MobileCustomerProductModels)
			{
				// The id joins customer and product ids, for example customer 12 and product 345
				// give "12_345". A null id renders as an empty string in the interpolation, while
				// the numeric fields fall back to 0.
				responseData.Add(new CustomerProduct
				{
					Id = $"{r._CustomerId}_{r._ProductId}",
					CustomerId = r._CustomerId.GetValueOrDefault(),
					ProductId = r._ProductId.GetValueOrDefault(),
					ShowInQuickSearch = r._ShowInQuickSearch.GetValueOrDefault(),
					Price = r._Price,
					SortOrder = r._SortOrder.GetValueOrDefault(),
					DeletedDate = r._DeletedDate
				});
			}

			// Returns the server's new hash together with the mapped customer products.
			return new OrderCustomerProductResult
			{
				CustomerProducts = responseData,
				Hash = returnResponse._Hash
			};
		}

		public async Task<IEnumerable<OrderTemplateResult>> GetOrderTemplates(string timeStamp)
		{
			var requestModel = new MobileRequestModel();
			var paramList = new List<MobileRequestParameter>();

			paramList.Add(new MobileRequestParameter { _Key = "TimeStamp", _Value = timeStamp });

			requestModel._Parameters = paramList;

			var response = await SendAsync(Client.MobileOrder_GetOrderTemplatesAsync, requestModel);
			response.ThrowIfError();

			var returnResponse = new List<OrderTemplateResult>();
			foreach (var item in response.GetResponse()!)
			{
				var templateResponse = new OrderTemplateResult();

				// A missing customer id becomes -1 here, not 0, matching the -1 default GetOrders
				// uses for a missing customer.
				templateResponse.Template = new OrderTemplate
				{
					Id = item._Id.GetValueOrDefault(),
					CustomerId = item._CustomerId.GetValueOrDefault(-1),
					Code = item._OrderTemplateCode,
					Description = item._OrderTemplateDescription,
					Comment = item._Comment,
					RowVersion = Convert.ToBase64String(item._ConcurTimeStamp),
					RowVersionNumeric = item._RowVersionNumeric.GetValueOrDefault(),
					DeletedDate = item._DeletedDate
				};

				// Each line takes its template id from the parent item rather than from the line.
				// The lines are appended to the list the result already exposes.
				templateResponse.OrderTemplateLines.AddRange(item._OrderTemplateLines.Select(l => new OrderTemplateLine
				{
					Id = l._Id.GetValueOrDefault(),
					OrderTemplateId = item._Id.GetValueOrDefault(),
					FacilityId = l._FacilityId,
					ProductId = l._ProductId,
					UnitPrice = l._UnitPrice,
					Quantity = l._Quantity,
					Comment = l._Comment,

					RowVersion = Convert.ToBase64String(l._ConcurTimeStamp),
					RowVersionNumeric = l._RowVersionNumeric.GetValueOrDefault(),
					DeletedDate = l._DeletedDate
				}));

				returnResponse.Add(templateResponse);
			}

			return returnResponse;
		}

		/// <inheritdoc/>
		public async Task<double?> GetCustomerProductLastPrice(int customerId, int productId)
		{
			var requestModel = new MobileRequestModel();
			// Unlike the other requests, these parameter values are integers rather than strings.
			var requestParameters = new List<MobileRequestParameter>
			{
				new MobileRequestParameter { _Key = "CustomerId", _Value = customerId },
				new MobileRequestParameter { _Key = "ProductId", _Value = productId }
			};

			requestModel._Parameters = requestParameters;

			var response = await SendAsync(Client.MobileOrder_GetCustomerProductLastPriceAsync, requestModel);
			response.ThrowIfError();

			var returnValue = response.GetResponse()!;
			// A service result of false means no last price, so null is returned instead of
			// throwing; a null result falls through and returns _Data.
			if (returnValue._Response._Result == false)
			{
				return null;
			}

			return returnValue._Data;
		}
	}
}
