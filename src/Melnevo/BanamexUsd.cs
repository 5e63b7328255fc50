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
System.Windows.Forms.WebBrowser navegador= new System.Windows.Forms.WebBrowser(); 
try
{
System.Net.ServicePointManager.Expect100Continue = false;
    navegador.Url = new Uri(url);
    navegador.ScriptErrorsSuppressed = false;

    while (navegador.ReadyState != System.Windows.Forms.WebBrowserReadyState.Complete)
    {
        System.Windows.Forms.Application.DoEvents();
        Melnevo.Sat.DescargaCfdi.DescargaCfdi.WaitMilliseconds(10);
    }

 if (navegador.Url != new Uri(url))
                    {
                        return;
                    }

string año;
string preventa ;
string posventa;
 if (navegador.Document == null)
                    {
                        return;
                    }
System.Windows.Forms.HtmlElementCollection elementos=null;
if ((navegador.Document!=null)&(navegador.Document.Body!=null))
{
System.Windows.Forms.HtmlElement tabla = (System.Windows.Forms.HtmlElement) navegador.Document.Body.Document.All[@"tablaTasas"];
if (tabla != null)
{
elementos=tabla.All;
}
}
if (elementos==null)
{
return;
}


año=string.Concat(elementos[1].InnerText);
preventa=string.Empty;
posventa=string.Empty;
                   foreach (System.Windows.Forms.HtmlElement elemento in elementos)
                    {
                        if (!string.IsNullOrEmpty(elemento.InnerText))
                        {
var texto=elemento.InnerText.ToUpper();
                            if ((texto.Contains("PREVENTA")) & (texto.Contains("POSVENTA")))
                            {
                                string[] partes = texto.Split(' ',System.Convert.ToChar(10),System.Convert.ToChar(13));
                                
                                for (int i = 0; i < partes.Length; i++)
                                {

                                    string parte = partes[i];


                                    if ((parte.Contains("PREVENTA")))
                                    {
                                        preventa = parte.Replace("PREVENTA", string.Empty).Trim(System.Convert.ToChar(13)).Trim(System.Convert.ToChar(10));
                                    }

                                    if ((parte.Contains("POSVENTA")))
                                    {
                                        posventa = parte.Replace("POSVENTA", string.Empty).Trim(System.Convert.ToChar(13)).Trim(System.Convert.ToChar(10));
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
navegador.Dispose();
}

}
  }

}
