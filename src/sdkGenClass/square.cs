/*
 * Value type pairing an integer with an integer array.
 */
namespace sdkGenClass
{
	struct square {

		public int           val;
		/// <summary>
		/// Copies of the struct share this array; it starts null.
		/// </summary>
		public int [] validBits;
	}
}
