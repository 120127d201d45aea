using System;

namespace com.mivolix.barcode.decoder.driver
{
	/// <summary>
	/// represents base class
	/// </summary>
	public abstract class MF
	{
		/// <summary>
		/// Points to unmanaged memory that the finalizer releases with FreeCoTaskMem; subclasses
		/// must allocate it to match.
		/// </summary>
		protected IntPtr m_ptrToStruct;

		internal abstract void Update();
		internal abstract void CreatePtrToStruct();

		/// <summary>
		/// destructor
		/// </summary>
		~MF()
		{
			// Freeing zero is a no-op, so an instance that never built its structure finalizes
			// without error.
			System.Runtime.InteropServices.Marshal.FreeCoTaskMem(m_ptrToStruct);
		}

		/// <summary>
		/// gets a pointer to a structure
		/// </summary>
		internal IntPtr StructPointer
		{
			get
			{
				// The structure is rebuilt on every read, so each access reflects the current
				// field values.
				this.CreatePtrToStruct();
				return m_ptrToStruct;
			}
		}
	}
}
