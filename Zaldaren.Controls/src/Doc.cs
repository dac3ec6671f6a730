/*
 * Holds help text for the Version property, passed through ConvertAPLChars so its symbols become
 * single-byte characters and its line feeds disappear.
 */
using System;

namespace Zaldaren.Controls
{
    public static class Doc
    {
        public static string VersionDoc()
        {
            return
@"The Version read-only property returns the current Zaldaren.Controls.dll version number

Syntax:    version←'mst'⎕wi'*xVersion'

version:   the Zaldaren.Controls.dll version number (string)

Example:
      ←'mst'⎕wi'*Create' 'Zaldaren.Controls.ReadHTMLTables'
      'mst'⎕wi'*xVersion'
1.14.0.0
".ConvertAPLChars();
        }
    }
}
