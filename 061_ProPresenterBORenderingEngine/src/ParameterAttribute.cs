/*
 * Marks effect properties whose values REMediaEffect sends to shader parameters of the same name.
 */
using System;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine
{
    public class ParameterAttribute : Attribute 
    {
    }
}
