/*
 * One parsed subtitle: its start and end times, plain text and a spoken flag.
 */
using System;

namespace SubtiitriteHelindaja
{
    class SUB
    {
        public TimeSpan m_tmAlgusAeg;
        public TimeSpan m_tmLoppAeg;
        public string m_strTekst;
        public bool m_bMangitud;

        public SUB()
        {
            m_bMangitud = false;
        }
    }
}
