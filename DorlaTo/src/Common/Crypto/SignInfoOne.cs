/*
 * Fills a SignInfo for CryptoVersion 3x signing from the logged-in user in GlobalVariant, valid
 * from now with no end, with the resource fields left empty.
 */
using System;
using DorlaTo.Model.Database;
using DorlaTo.Common.Global;
using DorlaTo.Common.ICore;
namespace DorlaTo.Common.Crypto
{
    public class SignInfoOne:SignInfo
    {
        public SignInfoOne()
        {
            app_user user = GlobalVariant.Instance.User;
            this.BeginDateTime = DateTime.Now;
            this.Criteria = null;
            this.CryptoVersion = CryptoVersion.Version3x;
            this.EndDateTime = DateTime.MaxValue;
            this.OrgName = user.org_name;
            this.OrgPlatformID = user.org_id;
            this.RegionName = user.area_names;
            this.RegionPlatformID = user.area_ids;
            this.ResName = "";
            this.ResPlatformID = "";
            // ResVersion is the current time as a Windows file-time count, which gives each new
            // instance a time-based version string.
            this.ResVersion = DateTime.Now.ToFileTime().ToString();
            this.Tag = "";
            this.UserAccount = user.account;
            this.UserPlatformID = user.id;
        }
    }
}
