/*
 * Extends IBaseBLL<DictType> with CascadeDelete, a DictData lookup by type name, and navigation to
 * child types and the parent.
 */
using System.Collections.Generic;
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IDictTypeBLL : IBaseBLL<DictType>
    {
        void CascadeDelete(DictType dictType);

        List<DictData> GetDictDataListByTypeName(string dictTypeName);

        List<DictType> GetChildDictTypes(DictType dictType);

        DictType GetParent(DictType dictType);
    }
}
