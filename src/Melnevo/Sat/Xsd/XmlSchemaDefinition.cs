/*
 * Loads XSD files embedded as assembly resources and chooses which of them a comprobante XML
 * document needs. Each XmlSchemaDefinition opens one resource, scans forward to its xs:schema
 * element, records the targetNamespace and keeps the open reader for later use. The public
 * SchemaDefinitions methods first add one base comprobante schema to a new list.
 * GenerarArchivosTimbradoCfd then adds more schemas by finding known file names inside the
 * schemaLocation attributes of known elements. The result keeps one schema per target namespace,
 * and the earliest one added wins.
 */
namespace Melnevo.Sat.Xsd
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.XPath;

    /// <summary>
    /// Hidden from COM clients. The constructor is private, so instances come only from the static
    /// SchemaDefinitions methods, and each wraps one embedded XSD and the reader over it.
    /// </summary>
    [ComVisible(false)]
    public class XmlSchemaDefinition
    {
        /// <summary>
        /// Holds the schema's targetNamespace. It stays null when the resource has no start element
        /// named "xs:schema" or when that element has no such attribute. GenerarArchivosTimbradoCfd
        /// uses it as the key for removing duplicates.
        /// </summary>
        private string _nameSpace;

        /// <summary>
        /// Reader over the resource stream. After construction it sits on the xs:schema element, or
        /// at end of input if none was found. Nothing in this class disposes the reader or the
        /// stream, so whoever reads the XmlReader property takes them over.
        /// </summary>
        private readonly XmlReader _xmlReader;

        /// <summary>
        /// Throws a plain Exception, not an argument exception, for an empty or null name and for a
        /// missing resource, so no half-built object ever escapes.
        /// </summary>
        private XmlSchemaDefinition(string archivo)
        {
            if (string.IsNullOrEmpty(archivo))
            {
                throw new Exception("Error de ubicación del archivo XSD de comprobante");
            }

            // The manifest resource name is "Sat.Xsd/" plus the given name: "cfdv32.xsd" becomes
            // "Sat.Xsd/cfdv32.xsd", and a nested name such as
            // "TimbreFiscalDigital/TimbreFiscalDigitalv11.xsd" keeps its own slash. The lookup
            // uses the assembly that defines StampXmlAx.
            var path = @"Sat.Xsd" + @"/" + archivo;
            var stream = typeof(StampXmlAx).Assembly.GetManifestResourceStream(path);
            if (stream == null)
            {
                throw new Exception("Error al leer el archivo XSD " + path);
            }
            _xmlReader = XmlReader.Create(stream);
            // Stops at the first start element whose qualified name is literally "xs:schema". With
            // any other prefix the loop reads to end of input, and NameSpace stays null.
            while (_xmlReader.Read())
            {
                if (!_xmlReader.IsStartElement()) continue;
                if (!string.Equals(_xmlReader.Name, "xs:schema")) continue;
                // GetAttribute gives null when targetNamespace is absent. The break leaves the
                // reader on the schema element instead of consuming the rest of the file.
                NameSpace = _xmlReader.GetAttribute("targetNamespace");
                break;
            }
        }

        /// <summary>
        /// Assigned only in the constructor, so it never changes after creation.
        /// </summary>
        public string NameSpace
        {
            get { return _nameSpace; }
            private set { _nameSpace = value; }
        }

        public XmlReader XmlReader
        {
            get { return _xmlReader; }
        }

        /// <summary>
        /// Adds cfdv20.xsd before detection. It is first in the list, so it beats any later entry
        /// with the same targetNamespace. Like the other three seeding methods, this one throws if
        /// any chosen resource is missing.
        /// </summary>
        public static IEnumerable<XmlSchemaDefinition> SchemaDefinitions20(XDocument xDocument)
        {
            var xmlSchemaLocation = new List<XmlSchemaDefinition>();
            //Agrega el XSD del SAT para el comprobante Versión 2.0
            xmlSchemaLocation.Add(new XmlSchemaDefinition("cfdv20.xsd"));
            return GenerarArchivosTimbradoCfd(xDocument, xmlSchemaLocation);
        }

        public static IEnumerable<XmlSchemaDefinition> SchemaDefinitions22(XDocument xDocument)
        {
            var xmlSchemaLocation = new List<XmlSchemaDefinition>();
            //Agrega el XSD del SAT para el comprobante Versión 2.2
            xmlSchemaLocation.Add(new XmlSchemaDefinition("cfdv22.xsd"));
            return GenerarArchivosTimbradoCfd(xDocument, xmlSchemaLocation);
        }

        public static IEnumerable<XmlSchemaDefinition> SchemaDefinitions30(XDocument xDocument)
        {
            var xmlSchemaLocation = new List<XmlSchemaDefinition>();

            //Agrega el XSD del SAT para el comprobante Versión 3.0
            xmlSchemaLocation.Add(new XmlSchemaDefinition("cfdv30.xsd"));

            return GenerarArchivosTimbradoCfd(xDocument, xmlSchemaLocation);
        }

        /// <summary>
        /// Example: a document whose Comprobante location names cfdv32.xsd gets a second cfdv32
        /// instance from detection. That copy is dropped at the end because it has the same
        /// namespace as this seeded one.
        /// </summary>
        public static IEnumerable<XmlSchemaDefinition> SchemaDefinitions32(XDocument xDocument)
        {
            var xmlSchemaLocation = new List<XmlSchemaDefinition>();
            //Agrega el XSD del SAT para el comprobante Versión 3.2
            xmlSchemaLocation.Add(new XmlSchemaDefinition("cfdv32.xsd"));
            return GenerarArchivosTimbradoCfd(xDocument, xmlSchemaLocation);
        }

        /// <summary>
        /// Adds entries to the caller's collection, changing it, and then returns one entry per
        /// NameSpace. Each block queries the document again on its own, so moving a block changes
        /// nothing except list order, and list order decides which instance survives. Every match
        /// builds an instance and opens its resource, even one that de-duplication later drops.
        /// </summary>
        private static IEnumerable<XmlSchemaDefinition> GenerarArchivosTimbradoCfd(XNode doc, ICollection<XmlSchemaDefinition> xmlSchemaLocation)
        {
            // XPathSelectElement returns the first match in document order, or null. The
            // null-conditional chain turns a missing element or attribute into null, which skips
            // the block. Contains is a plain substring test on the whole attribute text.
            var schemaLocation = doc.XPathSelectElement("//Comprobante")?.Attribute("schemaLocation")?.Value;
            if (schemaLocation != null)
                if (schemaLocation.Contains("cfdv20.xsd"))
                {
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("cfdv20.xsd"));
                }
            schemaLocation = doc.XPathSelectElement("//Comprobante")?.Attribute("schemaLocation")?.Value;
            if (schemaLocation != null)
                if (!schemaLocation.Contains("cfdv20.xsd"))
                {
                    if (schemaLocation.Contains("cfdv22.xsd"))
                    {
                        xmlSchemaLocation.Add(new XmlSchemaDefinition("cfdv22.xsd"));
                    }
                }
            schemaLocation = doc.XPathSelectElement("//Comprobante")?.Attribute("schemaLocation")?.Value;
            if (schemaLocation != null)
                if (schemaLocation.Contains("cfdv30.xsd"))
                {
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("cfdv30.xsd"));
                }
            schemaLocation = doc.XPathSelectElement("//Comprobante")?.Attribute("schemaLocation")?.Value;
            if (schemaLocation != null) 
                if (schemaLocation.Contains("cfdv32.xsd"))
                {
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("cfdv32.xsd"));
                }

            // The same four comprobante file names are also looked for on the first Impuestos
            // element's schemaLocation. Here the 20/22 exclusion does not apply, so both can be
            // added.
            var impuestosLocations = doc.XPathSelectElement("//Impuestos")?.Attribute("schemaLocation")?.Value;
            if (impuestosLocations != null) 
                if (impuestosLocations.Contains("cfdv20.xsd"))
                {
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("cfdv20.xsd"));
                }
            impuestosLocations = doc.XPathSelectElement("//Impuestos")?.Attribute("schemaLocation")?.Value;
            if (impuestosLocations != null)
                if (impuestosLocations.Contains("cfdv22.xsd"))
                {
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("cfdv22.xsd"));
                }
            impuestosLocations = doc.XPathSelectElement("//Impuestos")?.Attribute("schemaLocation")?.Value;
            if (impuestosLocations != null)
                if (impuestosLocations.Contains("cfdv30.xsd"))
                {
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("cfdv30.xsd"));
                }
            impuestosLocations = doc.XPathSelectElement("//Impuestos")?.Attribute("schemaLocation")?.Value;
            if (impuestosLocations != null) 
                if (impuestosLocations.Contains("cfdv32.xsd"))
                {
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("cfdv32.xsd"));
                }

            // If a ComplementoConcepto element is present, all five of these schemas are added,
            // whatever any schemaLocation says.
            if (doc.XPathSelectElement("//ComplementoConcepto") != null)
            {
                xmlSchemaLocation.Add(new XmlSchemaDefinition("pfic10.xsd"));
                xmlSchemaLocation.Add(new XmlSchemaDefinition("ce_gcp10.xsd"));
                xmlSchemaLocation.Add(new XmlSchemaDefinition("destrucc10.xsd"));
                xmlSchemaLocation.Add(new XmlSchemaDefinition("arrendamientoenfideicomiso10.xsd"));
                xmlSchemaLocation.Add(new XmlSchemaDefinition("valesdedespensa10.xsd"));
            }

            // Only the first Timbre element is read, and it adds the v10 stamp schema. The v11
            // stamp is looked for separately on TimbreFiscalDigital.
            var complementoSchemaLocation = doc.XPathSelectElement("//Timbre")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null) 
                if (complementoSchemaLocation.Contains("timbrefiscaldigitalv10.xsd")) xmlSchemaLocation.Add(new XmlSchemaDefinition("timbrefiscaldigitalv10.xsd"));

            complementoSchemaLocation = doc.XPathSelectElement("//TimbreFiscalDigital")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
            {
                // The path form is tested first. It contains the bare file name, so the else-if
                // keeps both from being added. The two pick different resources,
                // "Sat.Xsd/TimbreFiscalDigital/TimbreFiscalDigitalv11.xsd" and
                // "Sat.Xsd/TimbreFiscalDigitalv11.xsd".
                if (complementoSchemaLocation.Contains("TimbreFiscalDigital/TimbreFiscalDigitalv11.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("TimbreFiscalDigital/TimbreFiscalDigitalv11.xsd"));
                else if (complementoSchemaLocation.Contains("TimbreFiscalDigitalv11.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("TimbreFiscalDigitalv11.xsd"));
            }

            // From here on, each block looks for one complement file name in the first Complemento
            // element's schemaLocation. Several names can match in one location, and each match
            // adds its own schema.
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("imp10.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("imp10.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            // "imp1.xsd" does not occur inside "imp10.xsd", so this check and the one above each
            // match only their own file. A new name must not be a substring of an existing one.
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("imp1.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("imp1.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("liverpool10.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("liverpool10.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("donat11.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("donat11.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("aerolineas1.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("aerolineas1.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("aerolineas2.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("aerolineas2.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("divisas10.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("divisas10.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("iedu10.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("iedu10.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("ine11.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("ine11.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("pagoenespecie.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("pagoenespecie.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("pagoestcta10.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("pagoestcta10.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("pagos10.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("pagos10.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("servicioparcialconstruccion.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("servicioparcialconstruccion.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("certificadodedestruccion11.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("certificadodedestruccion11.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("ecc11.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("ecc11.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("implocfed10.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("implocfed10.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("leyendasFisc10.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("leyendasFisc10.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            // nomina11 and nomina12 are tested on their own, so a location naming both adds both,
            // and they are merged only if their schemas share a targetNamespace.
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("nomina11.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("nomina11.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("nomina12.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("nomina12.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("notariospublicos10.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("notariospublicos10.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("terceros10.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("terceros10.xsd"));
            complementoSchemaLocation = doc.XPathSelectElement("//Complemento")?.Attribute("schemaLocation")?.Value;
            if (complementoSchemaLocation != null)
                if (complementoSchemaLocation.Contains("vehiculousado.xsd"))
                    xmlSchemaLocation.Add(new XmlSchemaDefinition("vehiculousado.xsd"));

            // GroupBy keeps groups in the order their keys first appear, and First takes the
            // earliest entry in each group. All schemas whose NameSpace is null share one group.
            // Example: SchemaDefinitions32 on a document whose Complemento also names nomina12.xsd
            // builds [cfdv32, cfdv32, nomina12] and returns the seeded cfdv32 and nomina12, if
            // those two declare different namespaces. The query is deferred and groups again on
            // each enumeration.
            return xmlSchemaLocation.GroupBy(x => x.NameSpace).Select(x => x.First());
        }
    }
}
