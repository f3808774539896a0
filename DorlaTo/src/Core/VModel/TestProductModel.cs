/*
 * Plain data holder for a test product whose Roles text must be assigned before it is read.
 */
using System;
using System.IO.Compression;
using DorlaTo.Platform.Extensions;

namespace DorlaTo.Core.VModel
{
    public class TestProductModel
    {
        public string Name;
        public DateTime Expiry;
        public Decimal Price;
        public String[] Sizes;
        private string _roles;
        public string Roles
        {
            get
            {
                // Reading Roles while it is unset, or after null was assigned, throws instead of
                // returning null.
                if (_roles==null)
                {
                    throw new Exception("Roles not loaded!");
                }
                return _roles;
            }
            set
            {
                _roles = value;
            }
        }
    }
}
