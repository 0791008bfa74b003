/*
 * Event delegate types, parameterless and single-argument, used across the client.
 */
namespace fennorix.Common
{
	public delegate void Callback();
	public delegate void CallbackArg<T>(T arg);
}
