using System;
using System.Text;

namespace BelriVel.Framework.Business.HyperViewSet {
	[Serializable]
	public class HyperMask {
		private const string SET = "1";
		private const string UNSET = "0";
		private const int HyperMaskBits = 128;

		//the number of bits supported by a mask
		private short m_nFlags;

		//the number of data units holding the bits
		private short m_nDataUnit;

		//the bit mask
		private int[] m_Bitmask;

		#region Contructors

		public HyperMask()
			: this(HyperMaskBits) {
		}


		public HyperMask(short flagsCount) {
			Count = flagsCount;
		}

		#endregion
		/// <summary>
		/// Calculates the proper data unit. Each data unit holds four
		/// bytes or 32 bits.
		/// </summary>
		/// <param name="nBit"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		private short GetDataUnitOffset(short nBit) {
			return (short)(nBit / 32);
		}

		/// <summary>
		/// Returns the bit mask at the specified zero-based index
		/// </summary>
		/// <param name="nIndex"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		private int GetDataUnit(short nIndex) {
			if (nIndex > 0 && nIndex <= m_nDataUnit)
				return m_Bitmask[nIndex];
			return 0;
		}

		/// <summary>
		/// Generates an integer to mask out a bit in the data unit.
		/// </summary>
		/// <param name="nBit"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		private int GetMask(short nBit) {
			short nbit = 0;
			if (nBit < m_nFlags && nBit >= 0) {
				nbit = (short)(nBit - (GetDataUnitOffset(nBit) * 4 * 8));
			}

			return 1 << nbit;
		}

		/// <summary>
		/// Sets all mask flags to false
		/// </summary>
		/// <remarks></remarks>
		public void UnsetAll() {
			short i;
			for (i = 0; i < m_nDataUnit; i++) {
				m_Bitmask[i] = 0;
			}
		}

		/// <summary>
		/// Sets all mask flags to true
		/// </summary>
		/// <remarks></remarks>
		public void SetAll() {
			short i;
			for (i = 0; i < m_nFlags; i++) {
				SetFlag(i);
			}
		}

		/// <summary>
		/// Sets a mask flag to true
		/// </summary>
		/// <param name="index"></param>
		/// <remarks></remarks>
		public void SetFlag(short index) {
			if (index <= m_nFlags && index >= 0) {
				//get the proper data unit
				Int32 unit = m_Bitmask[GetDataUnitOffset(index)];
				unit = unit | GetMask(index);
				m_Bitmask[GetDataUnitOffset(index)] = unit;
			} else {
				throw new IndexOutOfRangeException();
			}
		}

		public void UnsetFlag(short index) {
			//clear and set a mask flag to false
			if (index <= m_nFlags && index >= 0) {
				//get the proper data unit
				Int32 unit = m_Bitmask[GetDataUnitOffset(index)];
				unit = unit & (~GetMask(index));
				m_Bitmask[GetDataUnitOffset(index)] = unit;
			} else {
				throw new IndexOutOfRangeException();
			}
		}

		public bool GetFlag(short index) {
			if (index <= m_nFlags && index >= 0) {
				//get the proper data unit
				Int32 unit = m_Bitmask[GetDataUnitOffset(index)];
				Int32 mask = GetMask(index);

				if ((unit & mask) != 0)
					return true;
			}
			return false;
		}

		#region Miscellaneous override methods...

		public override string ToString() {
			StringBuilder str = new StringBuilder();
			short b;

			for (b = 0; b < m_nFlags; b++) {
				if (GetFlag(b)) {
					str.Append(SET);
				} else {
					str.Append(UNSET);
				}
			}
			return str.ToString();

		}

		/// <summary>
		/// Determines whether all mask flags have been set to false
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool IsUnsetAll {
			get {
				foreach (int i in m_Bitmask) {
					if (i != 0)
						return false;
				}
				return true;
			}
		}
		#endregion

		#region (direction) Mask: Properties

		public short Count {
			//(direction) READ-WRITE Property
			get {
				return m_nFlags;
			}
			set {
				if (value < 1) {
					value = HyperMaskBits;
				}

				if (m_Bitmask == null) {
					m_nFlags = value;
					m_nDataUnit = (short)(GetDataUnitOffset(value) + 1);
					m_Bitmask = new Int32[m_nDataUnit];
					UnsetAll();
				} else if (value > m_nDataUnit * 4 * 8) {
					short nNewUnits = (short)(GetDataUnitOffset(value) + 1);
					IncreaseDataUnit((short)(nNewUnits - m_nDataUnit));
					m_nFlags = value;
					m_nDataUnit = nNewUnits;
				} else {
					//can be downsized...
					m_nFlags = value;
				}
			}
		}

		private void IncreaseDataUnit(short unit) {
			short i;

			Int32[] arr = new Int32[m_nDataUnit + unit];

			for (i = 0; i < m_nDataUnit; i++) {
				arr[i] = m_Bitmask[i];
			}
			m_nDataUnit += unit;
			for (; i < m_nDataUnit; i++) {
				arr[i] = 0;
			}
			m_nFlags = (short)(m_nFlags + 32);
			m_Bitmask = arr;
		}

		#endregion
	}
}
