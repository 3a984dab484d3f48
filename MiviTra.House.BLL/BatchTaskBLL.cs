using System.Linq.Expressions;
using MiviTra.House.Model;

using MiviTra.House.DAL;
using MiviTra.House.IBLL;
using System.Data.Entity;

namespace MiviTra.House.BLL
{
    /// <summary>
    ///Model.BatchTask的BLL层，控制层
    /// </summary>
    public class BatchTaskBLL : BaseBLL<BatchTask>, IBatchTaskBLL
    {
      
    }
}
