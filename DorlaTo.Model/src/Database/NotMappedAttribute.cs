/*
 * Declares a marker attribute with no members, allowed once per property or field.
 */
using System;

namespace DorlaTo.Model.Database
{
    [AttributeUsage(AttributeTargets.Property|AttributeTargets.Field, AllowMultiple = false)]
    public class NotMappedAttribute : Attribute
    {
    }
}
