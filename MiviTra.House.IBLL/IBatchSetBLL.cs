/*
 * Declares the BatchSet contract, adding no members to IBaseBLL<BatchSet>.
 */
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IBatchSetBLL : IBaseBLL<BatchSet>
    {
    }
}
