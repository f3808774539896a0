/*
 * Tracks a sync version that prints as four dotted parts but compares by SyncNumber alone.
 */
namespace DorlaTo.Model.ViewModel
{
    public class SyncVersion
    {
        public int VersionNumber = 1;
        public string ClinetId = "1";
        
        public int SyncNumber;
        public int UpdateNumber;

        public SyncVersion ServerVer;

        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}.{3}", VersionNumber, ClinetId, SyncNumber, UpdateNumber);
        }

        /// <summary>
        /// Only SyncNumber is compared: 3 versus 5 gives -1, and equal numbers give 0 whatever
        /// UpdateNumber holds; a null argument throws.
        /// </summary>
        public int CompareTo(SyncVersion version)
        {
            int result = 0;
            if (SyncNumber > version.SyncNumber)
            {
                result = 1;
            }
            else if (SyncNumber < version.SyncNumber)
            {
                result = -1;
            }

            return result;
        }

        public bool Dirty
        {
            // Any positive UpdateNumber marks it dirty; zero or negative reads as clean.
            get { return UpdateNumber > 0; }
        }
    }
}
