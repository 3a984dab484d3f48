/*
 * Declares the BatchTask contract, adding no members to IBaseBLL<BatchTask>.
 */
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IBatchTaskBLL : IBaseBLL<BatchTask>
    {
    }
}
