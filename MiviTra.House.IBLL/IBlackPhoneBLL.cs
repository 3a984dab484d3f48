/*
 * Declares the BlackPhone contract, adding no members to IBaseBLL<BlackPhone>.
 */
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IBlackPhoneBLL : IBaseBLL<BlackPhone>
    {
    }
}
