/*
 * Declares an empty public class with only a parameterless constructor.
 */
using System.Xml.XPath;


public class intechar
{
    public intechar()
    {

    }
}
