namespace Infrastructure.Network
{
	/// <summary>
	/// <see cref="DontHandle"/>: Deprecated/Currently equivalent to <see cref="HandleAndRethrow"/>
	/// <br></br>
	/// <see cref="HandleAndRethrow"/>: Catch any <see cref="NetworkRequestException"/>'s, handle them for the current project/platform, then rethrow them
	/// <br></br>
	/// <see cref="HandleAndWrap"/>: Catch any <see cref="NetworkRequestException"/>'s, handle them for the current project/platform, then wrap them in a <see cref="BaseResponse{T}"/> with status = error
	/// <br></br>
	/// <see cref="Silent"/>: Catch any <see cref="NetworkRequestException"/>'s and wrap them in a <see cref="BaseResponse{T}"/> with status = error, without handling them
	/// 
	/// </summary>
	public enum NetworkRequestErrorFlow
	{
		/// <summary>
		/// This value is also the default, so an unset flow behaves like HandleAndRethrow.
		/// </summary>
		DontHandle = 0, // Deprecated - equivalent to HandleAndRethrow

		HandleAndRethrow = 1,

		/// <summary>
		/// Failures come back as a response with an error status instead of being thrown.
		/// </summary>
		HandleAndWrap = 2,

		/// <summary>
		/// Failures come back as a response with an error status, and nothing is shown.
		/// </summary>
		Silent = 3
	}
}
