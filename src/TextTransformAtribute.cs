/*
 * Attribute whose isUpperCase flag HumanPrinter reads to choose upper- or lower-case names.
 */
using System;

namespace seriazizatsiya
{ 
    class TextTransformAtribute : Attribute
    {
        public bool isUpperCase;
    }
}
