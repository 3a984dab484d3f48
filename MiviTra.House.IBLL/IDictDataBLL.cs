/*
 * Extends IBaseBLL<DictData> with GetListIncludeDictType, a filtered query returning a List rather
 * than IQueryable.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IDictDataBLL : IBaseBLL<DictData>
    {
        List<DictData> GetListIncludeDictType(Expression<Func<DictData, bool>> whereLambda);
    }
}
