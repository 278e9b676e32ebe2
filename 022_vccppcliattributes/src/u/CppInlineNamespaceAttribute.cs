/*
 * Assembly attribute usable many times; the name given survives only in attribute metadata.
 */
using System;

namespace vc.cppcli.attributes.u
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string spacename)
        {
        }
    }
}
