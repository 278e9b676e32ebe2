/*
 * Repeatable assembly attribute whose constructor accepts one string and keeps no state.
 */
namespace vc.cppcli.attributes.ak
{
  [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
  internal class CppInlineNamespaceAttribute : System.Attribute
  {
    public CppInlineNamespaceAttribute(string A_0)
    {
    }
  }
}
