/*
 * Contract that takes a Type and returns an untyped Object for it.
 */
using System;

namespace GalmeVio.Framework.Programmsteuerung
{
    public interface NiModulLoader
    {
        Object Load(Type pTyp);
    }
}
