/*
 * Custom attribute type holding a single public isUpperCase flag.
 */
using System;

namespace seriazizatsiya
{
    class TestTransformAttribute : Attribute
    {
        public bool isUpperCase;
    }
}
