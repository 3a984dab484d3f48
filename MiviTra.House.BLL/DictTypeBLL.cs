/*
 * Dictionary-type data access where types form a tree through PID: a type's children are the rows
 * whose PID equals its DictTypeID. CascadeDelete walks the tree depth first and removes
 * descendants before their parent. Lookup by type name reads the in-memory
 * GlobalData.DictDataList, not the store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiviTra.House.IBLL;
using MiviTra.House.Model;

namespace MiviTra.House.BLL
{
    public class DictTypeBLL : BaseBLL<Model.DictType>, IDictTypeBLL
    {
        public void CascadeDelete(DictType dictType)
        {
            foreach (var child in GetChildDictTypes(dictType))
            {
                CascadeDelete(child);
            }

            Remove(dictType);
        }

        public List<Model.DictData> GetDictDataListByTypeName(string dictTypeName)
        {
            var list = new List<Model.DictData>();
            try
            {
                // Any exception here, such as an entry whose DictType is null, leaves the method
                // returning an empty list.
                list = GlobalData.DictDataList.Where(d => d.DictType.Name.Equals(dictTypeName, StringComparison.OrdinalIgnoreCase)).ToList();
            }
            catch
            {

            }
            return list;
        }

        public List<DictType> GetChildDictTypes(DictType dictType)
        {
            return GetList(d => d.PID == dictType.DictTypeID).ToList();
        }

        public DictType GetParent(DictType dictType)
        {
            return GetEntity(d => d.DictTypeID == dictType.PID);
        }
    }
}
