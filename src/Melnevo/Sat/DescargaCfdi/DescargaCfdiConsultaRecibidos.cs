/*
 * Holds the date and time window of one query for received CFDI as strings, and splits a date-time
 * range into such queries. The constructor fills in today's date with a full-day window from 0:0:0
 * to 23:59:59, so callers only overwrite what differs. List turns an initial and final DateTime
 * into one query for a single day or for one whole calendar month. Otherwise it walks the range
 * month by month, giving one query per whole month and one per day for a partial month. Each query
 * also carries Estado, Complemento and Rfc through the base class properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Melnevo.Sat.DescargaCfdi
{
    /// <inheritdoc />
    /// <summary>
    /// Clase para encapsular los parámetros de la consulta de CFDI Recibidos.
    /// </summary>
    [ComVisible( false )]
    public class DescargaCfdiConsultaRecibidos : DescargaCfdiConsulta, IDescargaCfdiConsultaRecibidos
    {
        /// <summary>
        /// This holds one of three forms: a two-digit day such as "05" when List builds a per-day
        /// or same-day query, an empty string for a whole-month query, or the unpadded current day
        /// set by the constructor.
        /// </summary>
        private string day;

        private string initialHour;

        private string initialMinute;

        private string initialSecond;

        private string lastHour;

        private string lastMinute;

        private string lastSecond;

        private string month;

        private string year;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="DescargaCfdiConsultaRecibidos" />.
        /// </summary>
        public DescargaCfdiConsultaRecibidos()
        {
            // Invariant formatting keeps the digits ASCII whatever the thread culture. Month and
            // year are likewise unpadded, so March gives "3".
            this.day = DateTime.Now.Day.ToString( NumberFormatInfo.InvariantInfo );
            // The time fields default to a whole day. List only replaces them with times taken
            // from inicial or final, so any query it does not touch keeps 0:0:0 to 23:59:59.
            this.InitialHour = "0";
            this.InitialMinute = "0";
            this.InitialSecond = "0";
            this.LastHour = "23";
            this.LastMinute = "59";
            this.LastSecond = "59";
            this.month = DateTime.Now.Month.ToString( NumberFormatInfo.InvariantInfo );
            this.year = DateTime.Now.Year.ToString( NumberFormatInfo.InvariantInfo );
        }

        /// <inheritdoc />
        /// <summary>Gets or sets the day.</summary>
        /// <value>The day.</value>
        [DisplayName( "Día" )]
        public string Day
        {
            get => this.day;
            set => this.day = value;
        }

        /// <inheritdoc />
        /// <summary>Gets or sets the initial hour.</summary>
        /// <value>The initial hour.</value>
        [DisplayName( "Hora Inicial" )]
        public string InitialHour
        {
            get => this.initialHour;
            set => this.initialHour = value;
        }

        /// <inheritdoc />
        /// <summary>Gets or sets the initial minute.</summary>
        /// <value>The initial minute.</value>
        [DisplayName( "Minuto Inicial" )]
        public string InitialMinute
        {
            get => this.initialMinute;
            set => this.initialMinute = value;
        }

        /// <inheritdoc />
        /// <summary>Gets or sets the initial second.</summary>
        /// <value>The initial second.</value>
        [DisplayName( "Segundo Inicial" )]
        public string InitialSecond
        {
            get => this.initialSecond;
            set => this.initialSecond = value;
        }

        /// <inheritdoc />
        /// <summary>Gets or sets the last hour.</summary>
        /// <value>The last hour.</value>
        [DisplayName( "Hora Final" )]
        public string LastHour
        {
            get => this.lastHour;
            set => this.lastHour = value;
        }

        /// <inheritdoc />
        /// <summary>Gets or sets the last minute.</summary>
        /// <value>The last minute.</value>
        [DisplayName( "Minuto Final" )]
        public string LastMinute
        {
            get => this.lastMinute;
            set => this.lastMinute = value;
        }

        /// <inheritdoc />
        /// <summary>Gets or sets the last second.</summary>
        /// <value>The last second.</value>
        [DisplayName( "Segundo Final" )]
        public string LastSecond
        {
            get => this.lastSecond;
            set => this.lastSecond = value;
        }

        /// <summary>
        /// Both start as empty strings rather than null.
        /// </summary>
        internal string RfcReceptor { get; set; } = string.Empty;

        internal string RfcTerceros { get; set; } = string.Empty;

        /// <summary>Lists the specified inicial.</summary>
        /// <param name="inicial">The inicial.</param>
        /// <param name="final">The final.</param>
        /// <param name="estado">The estado.</param>
        /// <param name="complemento">The complemento.</param>
        /// <param name="rfc">The RFC.</param>
        /// <returns>List&lt;DescargaCfdiConsultaRecibidos&gt;.</returns>
        public static List<DescargaCfdiConsultaRecibidos> List( DateTime inicial, DateTime final, string estado, string complemento, string rfc )
        {
            // A final date earlier than the initial date yields an empty list, because no branch
            // or loop below produces a query in that case. A same-day range with reversed times
            // still yields one query.
            List<DescargaCfdiConsultaRecibidos> list = new List<DescargaCfdiConsultaRecibidos>();
            // Same calendar day: one query with the padded day and both the start and end times.
            // For example, 2023-03-05 08:30:00 to 17:00:00 gives Day "05", InitialHour "8",
            // InitialMinute "30" and LastHour "17".
            if( inicial.Year == final.Year && inicial.Month == final.Month && inicial.Day == final.Day )
            {
                DescargaCfdiConsultaRecibidos consulta = new DescargaCfdiConsultaRecibidos();
                consulta.Year = inicial.Year.ToString( NumberFormatInfo.InvariantInfo );
                consulta.Month = inicial.Month.ToString( NumberFormatInfo.InvariantInfo );
                consulta.Day = inicial.Day.ToString( "00", NumberFormatInfo.InvariantInfo );
                consulta.InitialHour = inicial.Hour.ToString( NumberFormatInfo.InvariantInfo );
                consulta.InitialMinute = inicial.Minute.ToString( NumberFormatInfo.InvariantInfo );
                consulta.InitialSecond = inicial.Second.ToString( NumberFormatInfo.InvariantInfo );
                consulta.LastHour = final.Hour.ToString( NumberFormatInfo.InvariantInfo );
                consulta.LastMinute = final.Minute.ToString( NumberFormatInfo.InvariantInfo );
                consulta.LastSecond = final.Second.ToString( NumberFormatInfo.InvariantInfo );
                consulta.Estado = estado;
                consulta.Complemento = complemento;
                consulta.Rfc = rfc;
                list.Add( consulta );
                return list;
            }
            // Exactly one whole calendar month: Day is left empty so the query covers the month,
            // while the times are still copied from inicial and final.
            if( inicial.Year == final.Year && inicial.Month == final.Month && inicial.Day == 1 && final.Day == DateTime.DaysInMonth( inicial.Year, inicial.Month ) )
            {
                DescargaCfdiConsultaRecibidos consulta = new DescargaCfdiConsultaRecibidos();
                consulta.Year = inicial.Year.ToString( NumberFormatInfo.InvariantInfo );
                consulta.Month = inicial.Month.ToString( NumberFormatInfo.InvariantInfo );
                consulta.Day = string.Empty;
                consulta.InitialHour = inicial.Hour.ToString( NumberFormatInfo.InvariantInfo );
                consulta.InitialMinute = inicial.Minute.ToString( NumberFormatInfo.InvariantInfo );
                consulta.InitialSecond = inicial.Second.ToString( NumberFormatInfo.InvariantInfo );
                consulta.LastHour = final.Hour.ToString( NumberFormatInfo.InvariantInfo );
                consulta.LastMinute = final.Minute.ToString( NumberFormatInfo.InvariantInfo );
                consulta.LastSecond = final.Second.ToString( NumberFormatInfo.InvariantInfo );
                consulta.Estado = estado;
                consulta.Complemento = complemento;
                consulta.Rfc = rfc;
                list.Add( consulta );
                return list;
            }
            // General case: each year in the range is visited once. Within it, the months run from
            // inicial's month (first year only) to final's month (last year only), and from 1 to
            // 12 otherwise.
            int year = inicial.Year;
            while( year <= final.Year )
            {
                int firstMonth = year == inicial.Year ? inicial.Month : 1;
                int lastMonth = year == final.Year ? final.Month : 12;
                for( int month = firstMonth; month <= lastMonth; ++month )
                {
                    // firstDay and lastDay clip the month to the range, so only the months holding
                    // inicial or final can come out partial.
                    int firstDay = year == inicial.Year && month == inicial.Month ? inicial.Day : 1;
                    int lastDay = year == final.Year && month == final.Month ? final.Day : DateTime.DaysInMonth( year, month );
                    // A month in the current year that starts on day 1 and whose lastDay equals
                    // today's day, while lastMonth equals the current month, becomes one
                    // month-wide query. That query keeps the constructor's full-day times.
                    if( year == DateTime.Now.Year && lastMonth == DateTime.Now.Month && firstDay == 1 && lastDay == DateTime.Now.Day )
                    {
                        DescargaCfdiConsultaRecibidos consulta = new DescargaCfdiConsultaRecibidos();
                        consulta.Year = year.ToString( NumberFormatInfo.InvariantInfo );
                        consulta.Month = month.ToString( NumberFormatInfo.InvariantInfo );
                        consulta.Day = string.Empty;
                        consulta.Estado = estado;
                        consulta.Complemento = complemento;
                        consulta.Rfc = rfc;
                        list.Add( consulta );
                    }
                    else if( ( firstDay == inicial.Day && firstDay != 1 ) || ( lastDay == final.Day && lastDay != DateTime.DaysInMonth( year, month ) ) )
                    {
                        // Example: inicial 2023-03-15 08:00 and final 2023-04-30 18:00 give 17
                        // queries for 15 to 31 March, the first with start time 8:0:0. April then
                        // gets one month-wide query with the default full-day times, assuming
                        // today is not 2023-04-30.
                        for( int day = firstDay; day <= lastDay; ++day )
                        {
                            DescargaCfdiConsultaRecibidos consulta = new DescargaCfdiConsultaRecibidos();
                            consulta.Year = year.ToString( NumberFormatInfo.InvariantInfo );
                            consulta.Month = month.ToString( NumberFormatInfo.InvariantInfo );
                            consulta.Day = day.ToString( "00", NumberFormatInfo.InvariantInfo );
                            consulta.Estado = estado;
                            consulta.Complemento = complemento;
                            consulta.Rfc = rfc;
                            // The start time is copied only onto the day that holds inicial, and
                            // the end time only onto the day that holds final. Days in between
                            // keep the full-day defaults.
                            if( inicial.Year == year && inicial.Month == month && inicial.Day == day )
                            {
                                consulta.InitialHour = inicial.Hour.ToString( NumberFormatInfo.InvariantInfo );
                                consulta.InitialMinute = inicial.Minute.ToString( NumberFormatInfo.InvariantInfo );
                                consulta.InitialSecond = inicial.Second.ToString( NumberFormatInfo.InvariantInfo );
                            }
                            if( final.Year == year && final.Month == month && final.Day == day )
                            {
                                consulta.LastHour = final.Hour.ToString( NumberFormatInfo.InvariantInfo );
                                consulta.LastMinute = final.Minute.ToString( NumberFormatInfo.InvariantInfo );
                                consulta.LastSecond = final.Second.ToString( NumberFormatInfo.InvariantInfo );
                            }
                            list.Add( consulta );
                        }
                    }
                    else
                    {
                        // A whole month inside the range gets Day empty and the default full-day
                        // times.
                        DescargaCfdiConsultaRecibidos consulta = new DescargaCfdiConsultaRecibidos();
                        consulta.Year = year.ToString( NumberFormatInfo.InvariantInfo );
                        consulta.Month = month.ToString( NumberFormatInfo.InvariantInfo );
                        consulta.Estado = estado;
                        consulta.Day = string.Empty;
                        consulta.Complemento = complemento;
                        consulta.Rfc = rfc;
                        list.Add( consulta );
                    }
                }
                // The next year starts from January, since firstMonth is 1 unless year equals
                // inicial.Year.
                ++year;
            }

            return list;
        }

        /// <inheritdoc />
        /// <summary>Gets or sets the month.</summary>
        /// <value>The month.</value>
        [DisplayName( "Mes" )]
        public string Month
        {
            // The month number as text without padding, for example "3".
            get => this.month;
            set => this.month = value;
        }

        /// <inheritdoc />
        /// <summary>
        /// Devuelve una cadena que representa este objeto actual.
        /// </summary>
        public override string ToString()
        {
            return String.Format(
                "Día: {0}, Mes: {1}, Año: {2}, Estado: {3}, Complemento: {4}, RFC: {5}, Hora Inicial: {6},  Minuto Inicial: {7},  Segundo Inicial: {8},  Hora Final: {9},  Minuto Final: {10},  Segundo Final: {11}",
                this.Day,
                this.Month,
                this.Year,
                this.Estado,
                this.Complemento ?? "Todos",
                this.Rfc,
                this.InitialHour,
                this.InitialMinute,
                this.InitialSecond,
                this.LastHour,
                this.LastMinute,
                this.LastSecond );
        }

        /// <inheritdoc />
        /// <summary>Gets or sets the year.</summary>
        /// <value>The year.</value>
        [DisplayName( "Año" )]
        public string Year
        {
            // The year number as text, for example "2023", written by the constructor and by every
            // branch of List.
            get => this.year;
            set => this.year = value;
        }
    }
}
