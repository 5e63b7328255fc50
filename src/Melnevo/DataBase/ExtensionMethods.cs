/*
 * Extension methods for the database types. Each entity type gets three `Validar` overloads that
 * pass straight through to `ValidationFormatting`. `InicializaValores` checks a CFDI `XDocument`
 * for the nodes and attributes it requires, then fills the `CfdiInf` issue date, issuer and
 * receiver. It also saves a new `Contribuyente` for either tax id that `Contribuyente.Exist` does
 * not report. The helpers `SingleElement`, `Val` and `NombrePorOmision` support that import: they
 * resolve prefixed XPath against the root's declarations, read missing attributes as empty, and
 * name a taxpayer after its id.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Melnevo.DataBase
{
    using Core;
    using Melnevo.Sat.Cer;

    /// <summary>
    /// Every type here (`CfdiCan`, `CfdiDet`, `CfdiInf`, `CfdiMbr`, `CfdiPdf`, `CfdiXml`,
    /// `Contribuyente`, `Pac`) has the same three forms: a plain bool, a bool plus one message
    /// string, and a bool plus a message list.
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// `DebuggerStepThrough` keeps the debugger from stopping inside these one-line wrappers.
        /// </summary>
        [DebuggerStepThrough]
        public static bool Validar(this CfdiCan x)
        {
            return ValidationFormatting.Validar(x);
        }

        [DebuggerStepThrough]
        public static bool Validar(this CfdiCan x, out string str)
        {
            return ValidationFormatting.Validar(x, out str);
        }

        [DebuggerStepThrough]
        public static bool Validar(this CfdiCan x, out System.Collections.Generic.List<string> strList)
        {
            return ValidationFormatting.Validar(x, out strList);
        }

        [DebuggerStepThrough]
        public static bool Validar(this CfdiDet x)
        {
            return ValidationFormatting.Validar(x);
        }

        [DebuggerStepThrough]
        public static bool Validar(this CfdiDet x, out string str)
        {
            return ValidationFormatting.Validar(x, out str);
        }

        [DebuggerStepThrough]
        public static bool Validar(this CfdiDet x, out System.Collections.Generic.List<string> strList)
        {
            return ValidationFormatting.Validar(x, out strList);
        }

        [DebuggerStepThrough]
        public static bool Validar(this CfdiInf x)
        {
            return ValidationFormatting.Validar(x);
        }

        [DebuggerStepThrough]
        public static bool Validar(this CfdiInf x, out string str)
        {
            return ValidationFormatting.Validar(x, out str);
        }

        [DebuggerStepThrough]
        public static bool Validar(this CfdiInf x, out System.Collections.Generic.List<string> strList)
        {
            return ValidationFormatting.Validar(x, out strList);
        }

        /// <summary>
        /// Returns true only when every check and both taxpayer steps finish. Any exception is
        /// swallowed and turns into false, so callers get no reason: the ones thrown below, a bad
        /// `fecha`, more than one matching node, or a failed save. The structural checks run before
        /// any write, so a missing node leaves `comprobante` and the database untouched. A failure
        /// after that point can leave `Emision` or a saved issuer behind.
        /// </summary>
        public static bool InicializaValores(this CfdiInf comprobante, ref XDocument xDocument)
        {
            try
            {
                // A relative path evaluated from the document node, so it only matches when
                // `cfdi:Comprobante` is the root element.
                var x = xDocument.SingleElement("cfdi:Comprobante");

                if (x == null)
                {
                    throw new InvalidOperationException("No existe el nodo Comprobante");
                }

                if (x.Attribute("version") == null)
                {
                    throw new InvalidOperationException("version indefinido");
                }

                // `//` searches all descendants; a second `Emisor` anywhere makes
                // `SingleOrDefault` throw, which ends in false.
                XElement y = xDocument.SingleElement("//cfdi:Emisor");

                if (y == null)
                {
                    throw new InvalidOperationException("No existe el nodo Emisor");
                }

                if (y.Attribute("rfc") == null)
                {
                    throw new InvalidOperationException("rfc indefinido");
                }

                XElement z = xDocument.SingleElement("//cfdi:Receptor");

                if (z == null)
                {
                    throw new InvalidOperationException("No existe el nodo Receptor");
                }

                if (z.Attribute("rfc") == null)
                {
                    throw new InvalidOperationException("rfc indefinido");
                }

                if (xDocument.SingleElement("//cfdi:Conceptos") == null)
                {
                    throw new InvalidOperationException("No existe el nodo Conceptos");
                }

                // `DomicilioFiscal` must be a direct child of `Emisor`.
                XElement w = xDocument.SingleElement("//cfdi:Emisor/cfdi:DomicilioFiscal");

                if (w == null)
                {
                    throw new InvalidOperationException("No existe el nodo Emisor/DomicilioFiscal");
                }

                // `estado`, `pais` and `codigoPostal` are only required to exist; their values are
                // not read here.
                if (w.Attribute("estado") == null)
                {
                    throw new InvalidOperationException("Estado indefinido");
                }

                if (w.Attribute("pais") == null)
                {
                    throw new InvalidOperationException("Pais indefinido");
                }

                if (w.Attribute("codigoPostal") == null)
                {
                    throw new InvalidOperationException("C.P. indefinido");
                }

                // `fecha` is not checked above. If it is missing, `Val` yields an empty string and
                // `Parse` throws, giving false. Parsing uses the current culture, and `"s"` writes
                // `yyyy-MM-ddTHH:mm:ss` with no offset.
                comprobante.Emision = DateTime.Parse(x.Attribute("fecha").Val()).ToString("s");

                // EmisorRfc
                if (Contribuyente.Exist(y.Attribute("rfc").Val()))
                {
                    comprobante.Emisor = y.Attribute("rfc").Val();
                }
                else
                {
                    // Unknown issuer: the tax id becomes the record `Id` before the name fallback,
                    // because `NombrePorOmision` reads `Id`.
                    Contribuyente contribuyente = new Contribuyente();
                    contribuyente.Id = y.Attribute("rfc").Val();

                    // The `Nombre` attribute is optional; absent or empty both fall through to the
                    // fallback name.
                    string s = y.Attribute("Nombre")?.Value ?? string.Empty;

                    if (string.IsNullOrEmpty(s))
                    {
                        s = contribuyente.NombrePorOmision();
                    }

                    contribuyente.Name = s;

                    comprobante.Emisor = y.Attribute("rfc").Val();

                    // Saved through the shared session from `DbHelper`.
                    DbHelper.SqLiteInstance().Session.Save(contribuyente);

                }

                // Same known-or-create steps for the receiver's tax id.
                if (Contribuyente.Exist(z.Attribute("rfc").Val()))
                {
                    comprobante.Receptor = z.Attribute("rfc").Val();
                }
                else
                {
                    Contribuyente contribuyente = new Contribuyente();

                    contribuyente.Id = z.Attribute("rfc").Val();
                    string s = z.Attribute("Nombre")?.Value ?? string.Empty;

                    if (string.IsNullOrEmpty(s))
                    {
                        s = contribuyente.NombrePorOmision();
                    }

                    contribuyente.Name = s;
                    
                    comprobante.Receptor = z.Attribute("rfc").Val();

                    DbHelper.SqLiteInstance().Session.Save(contribuyente);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Nodo unico indicado por la expresion XPath, con los prefijos declarados en el nodo raiz
        /// </summary>
        internal static XElement SingleElement(this XDocument xDocument, string xpath)
        {
            // Only prefixed declarations on the root are registered. For example, `xmlns:cfdi="…"`
            // becomes prefix `cfdi`, while a default `xmlns` has no namespace on its name and is
            // skipped. A prefix declared only on a descendant is unknown here, so the XPath call
            // throws.
            var prefijos = new XmlNamespaceManager(new NameTable());
            foreach (XAttribute a in xDocument.Root.Attributes().Where(d => d.IsNamespaceDeclaration && d.Name.Namespace != XNamespace.None))
            {
                prefijos.AddNamespace(a.Name.LocalName, a.Value);
            }
            // Null when nothing matches; throws `InvalidOperationException` when more than one
            // element matches.
            return xDocument.XPathSelectElements(xpath, prefijos).SingleOrDefault();
        }

        /// <summary>
        /// Valor del atributo, vacio si no existe
        /// </summary>
        internal static string Val(this XAttribute attribute)
        {
            return attribute == null ? string.Empty : attribute.Value;
        }

        /// <summary>
        /// Nombre del contribuyente cuando el Xml no lo indica: su Rfc
        /// </summary>
        internal static string NombrePorOmision(this Contribuyente contribuyente)
        {
            return contribuyente.Id;
        }

        /// <summary>
        /// Same three-overload forwarding as above, for `CfdiMbr`, `CfdiPdf`, `CfdiXml`,
        /// `Contribuyente` and `Pac`.
        /// </summary>
        [DebuggerStepThrough]
        public static bool Validar(this CfdiMbr objet)
        {
            return ValidationFormatting.Validar(objet);
        }

        [DebuggerStepThrough]
        public static bool Validar(this CfdiMbr objet, out string str)
        {
            return ValidationFormatting.Validar(objet, out str);
        }

        [DebuggerStepThrough]
        public static bool Validar(this CfdiMbr objet, out System.Collections.Generic.List<string> strList)
        {
            return ValidationFormatting.Validar(objet, out strList);
        }

        [DebuggerStepThrough]
        public static bool Validar(this CfdiPdf x)
        {
            return ValidationFormatting.Validar(x);
        }

        [DebuggerStepThrough]
        public static bool Validar(this CfdiPdf x, out string str)
        {
            return ValidationFormatting.Validar(x, out str);
        }

        [DebuggerStepThrough]
        public static bool Validar(this CfdiPdf x, out System.Collections.Generic.List<string> strList)
        {
            return ValidationFormatting.Validar(x, out strList);
        }

        [DebuggerStepThrough]
        public static bool Validar(this CfdiXml x)
        {
            return ValidationFormatting.Validar(x);
        }

        [DebuggerStepThrough]
        public static bool Validar(this CfdiXml x, out string str)
        {
            return ValidationFormatting.Validar(x, out str);
        }

        [DebuggerStepThrough]
        public static bool Validar(this CfdiXml x, out System.Collections.Generic.List<string> strList)
        {
            return ValidationFormatting.Validar(x, out strList);
        }

        [DebuggerStepThrough]
        public static bool Validar(this Contribuyente x)
        {
            return ValidationFormatting.Validar(x);
        }

        [DebuggerStepThrough]
        public static bool Validar(this Contribuyente x, out string str)
        {
            return ValidationFormatting.Validar(x, out str);
        }

        [DebuggerStepThrough]
        public static bool Validar(this Contribuyente x, out System.Collections.Generic.List<string> strList)
        {
            return ValidationFormatting.Validar(x, out strList);
        }

        [DebuggerStepThrough]
        public static bool Validar(this Pac objet)
        {
            return ValidationFormatting.Validar(objet);
        }

        [DebuggerStepThrough]
        public static bool Validar(this Pac objet, out string str)
        {
            return ValidationFormatting.Validar(objet, out str);
        }

        [DebuggerStepThrough]
        public static bool Validar(this Pac objet, out System.Collections.Generic.List<string> strList)
        {
            return ValidationFormatting.Validar(objet, out strList);
        }
    }
}
