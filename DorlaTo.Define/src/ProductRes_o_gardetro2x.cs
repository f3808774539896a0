namespace DorlaTo.Define
{
    /// <summary>
    /// Replaces the keys and reports its own branch name, gardetro2x.
    /// </summary>
    public class ProductRes_o_gardetro2x : ProductRes_o_common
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
        /// <summary>
        /// Reported through AllTypes; the value differs from the registration suffix only in
        /// casing, and here the two match.
        /// </summary>
        public override string BranchType
        {
            get { return "gardetro2x"; }
        }
    }
}
