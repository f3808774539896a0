/*
 * Holds the orgmanager resource values: the common class returns its key pair with product
 * "OrgManager" and branch "common", and the common2x subclass overrides all four values, reporting
 * branch "common2x".
 */
namespace DorlaTo.Define
{
    public class ProductRes_o_common : ProductRes
    {
        public override string appKey
        {
            get { return "YOUR_APP_KEY"; }
        }

        public override string platformKey
        {
            get { return "YOUR_PLATFORM_KEY"; }
        }

        public override string ProductType
        {
            get { return "OrgManager"; }
        }
        public override string BranchType
        {
            get { return "common"; }
        }
    }

    /// <summary>
    /// Inherits AllTypes from ProductRes, which combines "OrgManager", "common2x" and this class's
    /// keys.
    /// </summary>
    public class ProductRes_o_common2x : ProductRes_o_common
    {
        public override string appKey
        {
            get { return "YOUR_APP_KEY"; }
        }

        public override string platformKey
        {
            get { return "YOUR_PLATFORM_KEY"; }
        }

        public override string ProductType
        {
            get { return "OrgManager"; }
        }
        public override string BranchType
        {
            get { return "common2x"; }
        }
    }
}
