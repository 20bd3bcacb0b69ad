/*
 * Exposes the bits of a BitVector32 as positions 0..size-1, each mapped through Indexes to the
 * mask 1 shifted left by its position; Data returns the packed int and Reset rebuilds both fields.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace NorleRio.Library {
	public class Set {
		private BitVector32 BitVector;
		private List<int> Indexes;

		public Set(int size) {
			Initialize(size,0);
		}
		public Set(int size,int data) {
			Initialize(size,data);
		}
		public bool this[int index] {
			get { return BitVector[Indexes[index]]; }
			set { BitVector[Indexes[index]] = value; }
		}
		public int Data {
			get { return BitVector.Data; }
		}
		public void Reset(int size) {
			Initialize(size,0);
		}
		public void Reset(int size,int data) {
			Initialize(size,data);
		}
		private void Initialize(int size,int data) {
			BitVector = new BitVector32(data);
			Indexes = new List<int>();
			if(size==0) return;
			Indexes.Add(BitVector32.CreateMask());
			// CreateMask throws once the highest bit is reached, so a size above 32 fails.
			for(int i=1; i<size; i++) Indexes.Add(BitVector32.CreateMask(Indexes[i-1]));
		}
	}
}
