using System;
using System.Windows.Forms;

namespace sdkGenClass
{
	public partial class generate
	{
	
		public static int shuffleArray(int[] theArray, int size){
			
			int i, j, tempSwap;
			int s = 20;
			
			// The seed comes from the current time, so calls within the same second shuffle
			// identically.
			Module1.srand((UInt32)Module1._time64(0));
				 
			do{
				
				i=size;
				if(size>1){
					do{
						// j lies in 0..i-1. Swapping it with the last unfixed slot gives one
						// shuffle pass, repeated s times.
						j=Module1.rand()%(i);
						tempSwap=theArray[j];
						theArray[j]=theArray[i-1];
						theArray[i-1]=tempSwap;
						i--;
					} while(i>1);
				}
		
				s--;
				
			}while(s>0);
					
			
			return 1;
			
		}
			
		/// <summary>
		/// Rows or columns 0-2, 3-5 and 6-8 map to [0,3), [3,6) and [6,9). Loop 1 sets the a bounds
		/// and loop 2 the b bounds. Any other value leaves the bounds unchanged.
		/// </summary>
		public static void getMinMax(int a, int loop)
		{

			if(a >= 0 && a < 3)
			{
				
				if(loop == 1)
				{

					starta = 0;
					stopa = 3;
				}

				else if(loop == 2)
				{
					
					startb = 0;
					stopb = 3;
				}
				
			}
			
			if(a > 2 && a < 6)
			{
				
				if(loop == 1)
				{
					
					starta = 3;
					stopa = 6;
				}

				else if(loop == 2)
				{

					startb = 3;
					stopb = 6;
				}
				
			
			}
			
			if(a > 5 && a < 9)
			{
				
				
				if(loop == 1)
				{
					
					starta = 6;
					stopa = 9;
				}

				else if(loop == 2)
				{
					
					startb = 6;
					stopb = 9;
				}
				
			}
			
		}
		
		public static int[] getWorkingNumber(int row, int col)
		{
			
			int x;
			
			// Digits that are not allowed stay 0. Each slot keeps the position of its digit in
			// seedArray.
			int[] legalArray = new int[9];
			
			for(x=0; x < 9; x++)
			{
				
				if(checkVertical(row, col, seedArray[x]) == 1 && checkHorizontal(row, col, seedArray[x]) == 1)
				{
				
					if(checkQuadrant(row, col, seedArray[x]) == 1)
					{
						
						legalArray[x] = seedArray[x];
						
					}
					
				}
				
			}

			return legalArray;
			
		}

		/// <summary>
		/// Returns 1 when no other cell of the column holds digit, 0 otherwise.
		/// </summary>
		public static int checkVertical(int row, int col, int digit)
		{
			
			for(int x = 0; x < 9; x++)
			{
				if(x != row && ((square)squares[x, col]).val == digit)
				{
					return 0;
				}
			}
			
			return 1;
			
		}
		
		/// <summary>
		/// Returns 1 when no other cell of the row holds digit, 0 otherwise.
		/// </summary>
		public static int checkHorizontal(int row, int col, int digit)
		{
			
			for(int x = 0; x < 9; x++)
			{
				if(x != col && ((square)squares[row, x]).val == digit)
				{
					return 0;
				}
			}
			
			return 1;
			
		}
		
		/// <summary>
		/// Returns 1 when no other cell of the 3x3 box of (row, col) holds digit, 0 otherwise.
		/// </summary>
		public static int checkQuadrant(int row, int col, int digit)
		{
			
			getMinMax(row, 1);
			getMinMax(col, 2);
			
			for(int a = starta; a < stopa; a++)
			{
				for(int b = startb; b < stopb; b++)
				{
					if((a != row || b != col) && ((square)squares[a, b]).val == digit)
					{
						return 0;
					}
				}
			}
			
			return 1;
			
		}
		
		/// <summary>
		/// Fills every cell of squares by backtracking, cell by cell in row order, and returns the
		/// values as a new grid.
		/// </summary>
		public static int[,] fillGrid()
		{
			
			int cell, row, col;
			square current;
			
			for(cell = 0; cell < 81; cell++)
			{
				squares[cell / 9, cell % 9] = new square();
			}
			
			cell = 0;
			
			while(validateGrid() == 0)
			{
				
				row = cell / 9;
				col = cell % 9;
				
				// A cell reached going forward has no validBits yet: its candidates come in a
				// new order.
				if(((square)squares[row, col]).validBits == null)
				{
					shuffleArray(seedArray, seedArray.Length);
					current = new square();
					current.validBits = getWorkingNumber(row, col);
					squares[row, col] = current;
				}
				
				current = (square)squares[row, col];
				current.val = getNextBit(row, col);
				
				// No candidate is left: clear the cell and let the previous one take its next.
				if(current.val == 0)
				{
					current.validBits = null;
					cell = Math.Max(cell - 1, 0);
				}
				else
				{
					cell++;
				}
				
				squares[row, col] = current;
				
			}
			
			gridarray = new int[9,9];
			
			for(cell = 0; cell < 81; cell++)
			{
				gridarray[cell / 9, cell % 9] = ((square)squares[cell / 9, cell % 9]).val;
			}
			
			return gridarray;
			
		}

		private static int retValue;

		private static int isValid;

		private static int starta;
		private static int stopa;

		private static int startb;
		private static int stopb;

		private static int seconds;
		
		private static int[,] gridarray = new int[9,9];

		private static int[] seedArray = new int[9] { 1,2,3,4,5,6,7,8,9  };
		private static int[] usedArray = new int[9];
		private static int[] litmusArray = new int[9];
		private static int[] litmusArrayH = new int[9];
		private static int[] litmusArrayQ = new int[9];
		public static ValueType[,] squares = new ValueType[9,9];
		
		public static int getNextBit(int row, int col){
			
			int tmp = 0;
			int bitIndex = 0;

			// Scanning starts at index 1 and stops at 8, so slot 0 is never returned. Clearing the
			// slot makes the next call move on; once slots 1 to 8 are zero, this returns 0.
			do{
				bitIndex++;
			}while(bitIndex != 8 && ((square)squares[row, col]).validBits[bitIndex] == 0 );

			tmp = ((square)squares[row, col]).validBits[bitIndex];
			((square)squares[row, col]).validBits[bitIndex] = 0;
			
			return tmp;
			
		}
		
		/// <summary>
		/// Returns 1 only when no cell holds 0. Rule conflicts are not checked.
		/// </summary>
		public static int validateGrid(){
			
			int row, col;
			
			int validation = 1;
			
			for(row = 0; row < 9; row++){
				
				for(col = 0; col < 9; col++)
				{
					
					if(((square)squares[row, col]).val == 0){
						validation = 0;
					}
					
				}
				
			}
			
			return validation;
			
		}
	}
}
