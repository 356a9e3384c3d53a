namespace BraveDor.COSEM
{
	/// <summary>
	///    Base interface for the COSEM objects
	/// </summary>
	internal interface ICOSEM
	{
		/// <summary>
		/// Only a setter is declared, so the logical name cannot be read through this interface.
		/// </summary>
		string LogicalName { set;}
	}

}
