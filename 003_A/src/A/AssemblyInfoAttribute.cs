/*
 * Attribute taking one string that it neither keeps nor uses.
 */
using System;
namespace A
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute( string str )
        {
        }
    }
}
