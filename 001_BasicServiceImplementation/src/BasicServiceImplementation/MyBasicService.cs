namespace Basics
{
    // NOTE: You can use the "Rename" command on the "Refactor" menu to change the class name "MyBasicService" in both code and config file together.
    public class MyBasicService : IMyBasicService
    {
        public string MyOperation1(string myValue)
        {
            // A null myValue concatenates as empty, returning "Hello ".
            return "Hello " + myValue;
        }
    }
}
