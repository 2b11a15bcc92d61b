/*
 * Stores a stresser's kind, name, SID and a list of degree mappings, and can make an independent
 * copy. Clone copies the kind, name and SID, then builds a new Maping for each entry, so the
 * copy's list holds no Maping objects shared with the source.
 */
using System;
using System.Collections.Generic;

namespace FCA.ResidualLatticeNS.Operations
{
    public class Stresser
    {
        /// <summary>
        /// A new Stresser starts as Stresser_G unless Which is set.
        /// </summary>
        private StresserTypeEnum m_Which = StresserTypeEnum.Stresser_G;
        private List<Maping> m_Mappings;
        private String m_Name;
        private long m_SID;
        public StresserTypeEnum Which
        {
            get { return m_Which; }
            set { m_Which = value; }
        }
        public List<Maping> Mappings
        {
            get { return m_Mappings; }
            set { m_Mappings = value; }
        }

        public Stresser()
        {
            m_Mappings = new List<Maping>();
        }

        /// <summary>
        /// Adding, removing or editing mappings on the returned copy leaves this instance
        /// unchanged, since both the list and its entries are new.
        /// </summary>
        public Stresser Clone()
        {
            Stresser cr = new Stresser();

            cr.Which    = this.Which;
            cr.m_Name   = this.m_Name;
            cr.m_SID    = this.m_SID;
            Maping mp = null;

            foreach (var m in m_Mappings)
            {
                // A Maping holds only FromDegreeId and ToDegreeId, so copying both makes a full
                // copy.
                mp = new Maping();
                mp.FromDegreeId = m.FromDegreeId;
                mp.ToDegreeId   = m.ToDegreeId;
                cr.m_Mappings.Add(mp);
            }

            return cr;
        }

        public String Name
        {
            set { m_Name = value; }
            get { return m_Name; }
        }

        public long SID
        {
            get { return m_SID; }
            set { m_SID = value; }
        }

    }

    /// <summary>
    /// The values are fixed at 0, 1 and 2, so casts to and from int stay stable.
    /// </summary>
    public enum StresserTypeEnum
    {
        Stresser_I = 0,
        Stresser_G = 1,
        Stresser_U = 2
    }

}
