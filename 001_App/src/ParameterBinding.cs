/*
 * Holds a ColumnMapping together with the DbType of a database parameter.
 */
using System.Data;

internal sealed class ParameterBinding
{
	internal DbType ParameterType;

	internal ColumnMapping Mapping;

	public ParameterBinding()
	{
	}

	public ParameterBinding(ColumnMapping mapping, DbType parameterType) : this()
	{
		this.Mapping = mapping;
		this.ParameterType = parameterType;
	}
}
