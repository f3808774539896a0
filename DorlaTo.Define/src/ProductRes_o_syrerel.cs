namespace DorlaTo.Define
{
    /// <summary>
    /// Uses its own key pair, not the common one, and reports the branch name syrerel.
    /// </summary>
    public class ProductRes_o_syrerel : ProductRes_o_common
    {
        public override string appKey
        {
            get { return "YOUR_APP_KEY_3"; }
        }

        public override string platformKey
        {
            get { return "YOUR_PLATFORM_KEY_3"; }
        }

        public override string ProductType
        {
            get { return "OrgManager"; }
        }
        public override string BranchType
        {
            get { return "syrerel"; }
        }
    }
}
