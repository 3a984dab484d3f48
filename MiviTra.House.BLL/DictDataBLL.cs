/*
 * Data access for dictionary entries. Its extra query eagerly loads each entry's DictType, so
 * callers can read that type after the list is built.
 */
using System.Collections.Generic;
using System.Linq;
using MiviTra.House.IBLL;

namespace MiviTra.House.BLL
{
    public class DictDataBLL : BaseBLL<Model.DictData>, IDictDataBLL
    {
        public List<Model.DictData> GetListIncludeDictType(System.Linq.Expressions.Expression<System.Func<Model.DictData, bool>> whereLambda)
        {
            return db.Set<Model.DictData>().Include("DictType").Where(whereLambda).ToList();
        }
    }
}
