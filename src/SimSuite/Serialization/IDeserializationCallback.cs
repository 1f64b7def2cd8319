/*
 * Declares one parameterless OnDeserialize hook; unlike the framework interface of the same name,
 * its method takes no sender.
 */
namespace Brirevik.SimSuite.Serialization
{
	public interface IDeserializationCallback
	{
		void OnDeserialize();
	}
}
