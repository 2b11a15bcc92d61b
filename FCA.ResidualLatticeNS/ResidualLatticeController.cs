/*
 * Keeps a list of ResidualLattice objects that the constructor creates empty. Callers add or read
 * lattices through Lattices, test membership with Exists, and copy the whole set with Clone, which
 * fills a new controller with each lattice's own Clone.
 */
using System;
using System.Collections.Generic;

namespace FCA.ResidualLatticeNS
{
    [Serializable()]
    public class ResidualLatticeController
    {
        #region Data members
        private List<ResidualLattice> m_Lattices = null;
        #endregion

        #region Properties
        /// <summary>
        /// Returns the live list rather than a copy, so anything added through it changes this
        /// controller.
        /// </summary>
        public List<ResidualLattice> Lattices
        {
            get { return m_Lattices; }
        }

        #endregion

        #region Constructors
        public ResidualLatticeController()
        {
            m_Lattices = new List<ResidualLattice>();
        }
        #endregion

        #region Functions
        /// <summary>
        /// Searches from the end and returns true when any element equals lattice under the list's
        /// default equality.
        /// </summary>
        public bool Exists(ResidualLattice lattice)
        {
            return m_Lattices.LastIndexOf(lattice) >= 0;
        }

        public ResidualLatticeController Clone()
        {
            ResidualLatticeController controller = new ResidualLatticeController();
            foreach (ResidualLattice lattice in Lattices)
                controller.Lattices.Add(lattice.Clone());
            return controller;
        }
        #endregion
    }
}
