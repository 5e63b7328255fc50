/*
 * Holds one row of postal-code data as plain properties exposed to COM, with an int Id as the key
 * and every other member a string. Each string setter stores the incoming value only when its
 * content differs from the stored one, so equal assignments keep the current instance. The
 * data-annotation attributes record length and required limits for each property, but nothing in
 * the class itself checks them.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;

namespace Melnevo.DataBase
{
    /// <summary>
    /// Contiene el volcado de la base de datos del Sepomex
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Sepomex : ISepomexAx, ISepomex
    {
        /// <summary>
        /// This is the backing field for Asentamiento. It is null until first set, and the setter's
        /// comparison handles null on either side without throwing.
        /// </summary>
        string _asentamiento;

        /// <summary>
        /// Asentamiento
        /// </summary>
        [Required]
        [StringLength(57, MinimumLength = 1)]
        public virtual string Asentamiento
        {
            get { return _asentamiento; }
            set
            {
                // String inequality compares content, not references. Assigning "Centro" when
                // "Centro" is already stored skips the write, while assigning "Centro" over null
                // passes.
                if (_asentamiento != value)
                {
                    if (!ReferenceEquals(_asentamiento, value))
                    {
                        // This is reached only when the content differs, so the field ends up
                        // holding the caller's string instance.
                        _asentamiento = value;
                    }
                }
            }
        }

        string _ciudad;

        /// <summary>
        /// Ciudad
        /// </summary>
        [Required]
        [StringLength(39, MinimumLength = 1)]
        public virtual string Ciudad
        {
            get { return _ciudad; }
            set
            {
                if (_ciudad != value)
                {
                    if (!ReferenceEquals(_ciudad, value))
                    {
                        _ciudad = value;
                    }
                }
            }
        }
        /// <summary>
        /// CodigoPostal and CodigoPostalOficina have StringLength(5) with no minimum, so an empty
        /// string meets the length rule. Required is what rejects an empty string when the object
        /// is validated.
        /// </summary>
        string _codigoPostal;

        /// <summary>
        /// Codigo Postal
        /// </summary>
        [Required]
        [StringLength(5)]
        public virtual string CodigoPostal
        {
            get { return _codigoPostal; }
            set
            {
                if (_codigoPostal != value)
                {
                    if (!ReferenceEquals(_codigoPostal, value))
                    {
                        _codigoPostal = value;
                    }
                }
            }
        }

        string _codigoPostalOficina;

        /// <summary>
        /// Codigo Postal Oficina
        /// </summary>
        [Required]
        [StringLength(5)]
        public virtual string CodigoPostalOficina
        {
            get { return _codigoPostalOficina; }
            set
            {
                if (_codigoPostalOficina != value)
                {
                    if (!ReferenceEquals(_codigoPostalOficina, value))
                    {
                        _codigoPostalOficina = value;
                    }
                }
            }
        }

        string estado;

        /// <summary>
        /// Estado
        /// </summary>
        [Required]
        [StringLength(31, MinimumLength = 1)]
        public virtual string Estado
        {
            get { return estado; }
            set
            {
                if (estado != value)
                {
                    if (!ReferenceEquals(estado, value))
                    {
                        estado = value;
                    }
                }
            }
        }

        /// <summary>
        /// Id en formato int
        /// </summary>
        public virtual int Id
        {
            // Id is the only auto-property and the only non-string member. It is 0 on a new
            // instance.
            get; set;
        }

        string municipio;

        /// <summary>
        /// Municipio
        /// </summary>
        [Required]
        [StringLength(49, MinimumLength = 1)]
        public virtual string Municipio
        {
            get { return municipio; }
            set
            {
                if (municipio != value)
                {
                    if (!ReferenceEquals(municipio, value))
                    {
                        municipio = value;
                    }
                }
            }
        }

        string tipoDeAsentamiento;

        /// <summary>
        /// Tipo de Asentamiento
        /// </summary>
        [StringLength(21, MinimumLength = 1)]
        [Required]
        public virtual string TipoDeAsentamiento
        {
            get { return tipoDeAsentamiento; }
            set
            {
                // As in the other setters, assigning null over a stored value counts as a change
                // and clears the field.
                if (tipoDeAsentamiento != value)
                {
                    if (!ReferenceEquals(tipoDeAsentamiento, value))
                    {
                        tipoDeAsentamiento = value;
                    }
                }
            }
        }

        string zona;

        /// <summary>
        /// Zona
        /// </summary>
        [StringLength(13, MinimumLength = 1)]
        [Required]
        public virtual string Zona
        {
            get { return zona; }
            set
            {
                // Zona follows the same rule: a write happens only when the content changes, so
                // repeated identical assignments leave the stored reference unchanged.
                if (zona != value)
                {
                    if (!ReferenceEquals(zona, value))
                    {
                        zona = value;
                    }
                }
            }
        }
    }
}
