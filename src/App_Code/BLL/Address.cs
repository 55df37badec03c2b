/*
 * Reads the two-level Address table, where rows with ParentId 0 are areas and rows whose ParentId
 * is an area id are that area's schools. All three queries share one column list and the Map
 * converter.
 */
namespace NorriTo.BLL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using NorriTo.Model;

    /// <summary>
    /// 地 区 与 学 校
    /// </summary>
    public class Address
    {
        private const string Select = "SELECT AddressId, Name FROM Address WHERE ";

        public IList<AddressInfo> GetAreas()
        {
            return SqliteHelper.Query(Select + "ParentId = 0 ORDER BY AddressId", Map);
        }

        public IList<AddressInfo> GetSchools(int areaId)
        {
            return SqliteHelper.Query(Select + "ParentId = @p0 ORDER BY AddressId", Map, areaId);
        }

        public AddressInfo GetAddress(int addressId)
        {
            // Yields null when no row has this id.
            return SqliteHelper.Query(Select + "AddressId = @p0", Map, addressId).FirstOrDefault();
        }

        private static AddressInfo Map(IDataRecord r)
        {
            return new AddressInfo { AddressId = Convert.ToInt32(r["AddressId"]), Name = (string)r["Name"] };
        }
    }
}
