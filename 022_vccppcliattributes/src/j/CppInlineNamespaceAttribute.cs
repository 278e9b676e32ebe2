/*
 * Same repeatable assembly attribute shape; its constructor discards the string name argument.
 */
using System;

namespace vc.cppcli.attributes.j
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string spacename)
        {
        }
    }
}
