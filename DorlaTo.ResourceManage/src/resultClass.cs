/*
 * Pairs a book ID with the list of devices holding it.
 */
using System;
using System.Collections.Generic;

namespace DorlaTo.ResourceManage
{
    public class resultClass
    {
        public String bookID;
        public List<devices> devices;
    }
}
