/*
 * Holds a list of result entries, each with its devices.
 */
using System.Collections.Generic;

namespace DorlaTo.ResourceManage
{
    public class Receive
    {
        public List<resultClass> result;
    }
}
