/*
 * Holds the reply to an invoice search. It adds a count, the count's flag and the list of found
 * CFDI records to the inherited status and message. COM clients reach the list through the
 * explicitly implemented IResponseAxBuscarAx members, and each of those forwards to CfdisList.
 * ToString reports the live list size, not the stored Cantidad.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Melnevo
{
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class WelraZoUtileriasResponseBuscar : WelraZoUtileriasResponse, IResponseAxBuscarAx, IWelraZoUtileriasResponse
    {
        #region Miembros

        /// <summary>
        /// Cantidad de CFDIs enlistados
        /// </summary>
        private int m_Cantidad;

        /// <summary>
        /// Especificador de Cantidad
        /// </summary>
        private bool m_CantidadSpecified;

        /// <summary>
        /// Lista de CFDIs encontrados
        /// </summary>
        private ObservableCollection<WelraZoUtileriasCfdiDatos> m_CfdisList;

        #endregion

        #region Constructors

        public WelraZoUtileriasResponseBuscar()
        {
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Cantidad de CFDIs enlistados
        /// </summary>
        public int Cantidad
        {
            get => m_Cantidad;
            set => m_Cantidad = value;
        }

        /// <summary>
        /// Especificador de Cantidad
        /// </summary>
        public bool CantidadSpecified
        {
            get => m_CantidadSpecified;
            set => m_CantidadSpecified = value;
        }

        /// <summary>
        /// Lista de CFDIs encontrados
        /// </summary>
        public ObservableCollection<WelraZoUtileriasCfdiDatos> CfdisList
        {
            get => m_CfdisList;
            set => m_CfdisList = value;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// CfdisList must be assigned before any of these members run, since the constructor leaves
        /// it null. Indexes start at zero, and an index past the end makes ElementAt throw.
        /// </summary>
        WelraZoUtileriasCfdiDatos IResponseAxBuscarAx.GetAt(int index)
        {
            return CfdisList.ElementAt(index);
        }

        int IResponseAxBuscarAx.Count
        {
            get { return CfdisList.Count; }
        }

        bool IResponseAxBuscarAx.Contains(WelraZoUtileriasCfdiDatos item)
        {
            return CfdisList.Contains(item);
        }

        int IResponseAxBuscarAx.IndexOf(WelraZoUtileriasCfdiDatos item)
        {
            return CfdisList.IndexOf(item);
        }

        /// <summary>
        /// The count printed comes from CfdisList.Count, so it can differ from Cantidad. For status
        /// 200 and two records it gives "Status: 200", then "Cantidad:2", then Mensaje, each on its
        /// own line.
        /// </summary>
        public override string ToString()
        {
            return $"Status: {Status} {Environment.NewLine}Cantidad:{CfdisList.Count} {Environment.NewLine}{Mensaje}";
        }
        #endregion
    }
}
