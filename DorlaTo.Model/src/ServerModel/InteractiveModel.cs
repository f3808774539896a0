/*
 * Defines a drag payload that tags arbitrary object data with a LearnOpra kind, and a struct whose
 * string marshals as an ANSI char pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorlaTo.Model.ServerModel
{
    public struct StructDrag
    {
        public LearnOpra Type;
        public object Data;
    }

    public enum LearnOpra
    {
        Picture,
        Interactive,
        Simulation,
        Default
    }

    public struct SENDDATASTRUCT
    {
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpData;
    }
}
