/*
 * Repeatable assembly-level attribute taking one string name, which no field or property keeps.
 */
using System;

namespace vc.cppcli.attributes.ab
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string spacename)
        {
        }
    }
    
}
