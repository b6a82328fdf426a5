using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Tools;
using Office = Microsoft.Office.Core;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace dalreRo
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
    internal sealed class Globals
    {
        private Globals()
        {
        }

	private static ThisAddIn _ThisAddIn;
	internal static ThisAddIn ThisAddIn
	{
	    get
	    {
		return _ThisAddIn;
	    }
	    set
	    {
		if ((_ThisAddIn == null))
		{
		    _ThisAddIn = value;
		}
		else
		{
		    throw new System.NotSupportedException();
		}
	    }
	}

	private static Microsoft.Office.Tools.Factory _factory;
	internal static Microsoft.Office.Tools.Factory Factory
	{
	    get
	    {
		return _factory;
	    }
	    set
	    {
		if ((_factory == null))
		{
		    _factory = value;
		}
		else
		{
		    throw new System.NotSupportedException();
		}
	    }
	}

	private static ThisRibbonCollection _ThisRibbonCollection;
	internal static ThisRibbonCollection Ribbons
	{
	    get
	    {
		if ((_ThisRibbonCollection == null))
		{
		    _ThisRibbonCollection = new ThisRibbonCollection(_factory.GetRibbonFactory());
		}
		return _ThisRibbonCollection;
	    }
	}
    }
}
