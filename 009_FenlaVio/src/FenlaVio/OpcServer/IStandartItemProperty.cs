/*
 * Declares a read-only item property made of a numeric id, a value type, a value and a
 * description.
 */
using System;
using AlvaVio.OPC;

namespace FenlaVio.OpcServer
{
	public interface IStandartItemProperty
	{
        int Id
        { get; }

        Type Type
        { get; }

        object Value
        { get; }

        String Description
        { get; }            
	}
}
