/*
 * Returns one fixed greeting string from a parameterless instance method.
 */
namespace HelloWorldLibrary
{
    public class HelloWorldService
    {
        public string GetHelloWorld()
        {
            return "Hello World from DLL!";
        }
    }
}
