/*
 * Declares an empty public class in the SOR namespace with no members.
 */
namespace SOR {
public class swig_csharp {

}

}
