/*
 * Adds no overrides, so ixridex reports common's keys and the branch name "common".
 */
namespace DorlaTo.Define
{
    public class ProductRes_o_ixridex : ProductRes_o_common
    {
    }
}
