/*
 * Declares the Block contract, adding no members to IBaseBLL<Block>.
 */
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IBlockBLL : IBaseBLL<Block>
    {
    }
}
