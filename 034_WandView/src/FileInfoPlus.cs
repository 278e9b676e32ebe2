/*
 * Holds a file name and derives it without the text from its last dot on, so "a.b.txt" gives "a.b"
 * and "readme" stays whole.
 */
using System;

namespace WandView
{
  public class FileInfoPlus
  {
    public FileInfoPlus()
    {
    }
    private string _name;

    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }
    public string NameWithoutExt
    {
      get { return _name.LastIndexOf(".") < 0 ? _name : _name.Substring(0, _name.LastIndexOf(".")); }
      set { _name = value; }
    }
  }
}
