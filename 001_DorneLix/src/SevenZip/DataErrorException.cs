/*
 * Two parameterless exceptions with fixed messages, for corrupt input data and invalid parameters.
 */
namespace SevenZip
{
	class DataErrorException : System.ApplicationException
	{
	    public DataErrorException(): base("Data Error") { }
	}

	class InvalidParamException : System.ApplicationException
	{
	    public InvalidParamException(): base("Invalid Parameter") { }
	}
}
