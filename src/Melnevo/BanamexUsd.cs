using System;
using System.Runtime.InteropServices;

namespace Melnevo
{
  // .NETCOM BANAMEXUSD Object Class
  [
  ClassInterface(ClassInterfaceType.None),
  ComVisible(true),
  ComSourceInterfaces(typeof(IBanamexUsdEvents))
  ]
  public sealed class BanamexUsd : IBanamexUsd
  {
		// Exports of this class for .NET:
        
		public event NewBanamexUsdEventArgs NewBanamexUsd; // For COM events
        
        // *************
        
	private string m_key;

	// .NET class constructor:
	public BanamexUsd()
	{

	}

		public string Key
		{
			get { return m_key; }
			set { m_key = value; }
		}
  // Exports of the IBanamexUsd interface:
  void IBanamexUsd.Consultar()
	{
	Consultar();
	}
	private void Consultar()
	{
	 
        if (this.Key != "MANDRACO-XYZ-798")
		{
			throw new ClaveIncorrectaException();
		}

string url= @"http://www.banamex.com/esp/mercados_financieros/monitor/tasas.html";
System.Windows.Forms.WebBrowser b= new System.Windows.Forms.WebBrowser(); 
try
{
System.Net.ServicePointManager.Expect100Continue = false;
    b.Url = new Uri(url);
    b.ScriptErrorsSuppressed = false;

    while (b.ReadyState != System.Windows.Forms.WebBrowserReadyState.Complete)
    {
        System.Windows.Forms.Application.DoEvents();
        Melnevo.Sat.DescargaCfdi.DescargaCfdi.WaitMilliseconds(10);
    }

 if (b.Url != new Uri(url))
                    {
                        return;
                    }

string año;
string preventa ;
string posventa;
 if (b.Document == null)
                    {
                        return;
                    }
System.Windows.Forms.HtmlElementCollection D=null;
if ((b.Document!=null)&(b.Document.Body!=null))
{
System.Windows.Forms.HtmlElement tabla = (System.Windows.Forms.HtmlElement) b.Document.Body.Document.All[@"tablaTasas"];
if (tabla != null)
{
D=tabla.All;
}
}
if (D==null)
{
return;
}


año=string.Concat(D[1].InnerText);
preventa=string.Empty;
posventa=string.Empty;
                   foreach (System.Windows.Forms.HtmlElement pelean in D)
                    {
                        if (!string.IsNullOrEmpty(pelean.InnerText))
                        {
var mago=pelean.InnerText.ToUpper();
                            if ((mago.Contains("PREVENTA")) & (mago.Contains("POSVENTA")))
                            {
                                string[] trabajar = mago.Split(' ',System.Convert.ToChar(10),System.Convert.ToChar(13));
                                
                                for (int i = 0; i < trabajar.Length; i++)
                                {

                                    string cada_uno = trabajar[i];


                                    if ((cada_uno.Contains("PREVENTA")))
                                    {
                                        preventa = cada_uno.Replace("PREVENTA", string.Empty).Trim(System.Convert.ToChar(13)).Trim(System.Convert.ToChar(10));
                                    }

                                    if ((cada_uno.Contains("POSVENTA")))
                                    {
                                        posventa = cada_uno.Replace("POSVENTA", string.Empty).Trim(System.Convert.ToChar(13)).Trim(System.Convert.ToChar(10));
                                    }

                                }
                                if (string.IsNullOrEmpty(preventa))
                                {
                                    throw new Exception("PREVTA");

                                }

                                if (string.IsNullOrEmpty(posventa))
                                {
                                    throw new Exception("PREVTA");

                                }
                            }

                        }
                    }

if (NewBanamexUsd!=null)
{
this.NewBanamexUsd(año,preventa,posventa,DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
}

}
finally
{
b.Dispose();
}

}
  }

}
