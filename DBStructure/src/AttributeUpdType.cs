/*
 * Declares an enum of six update kinds, implicitly numbered 0 through 5.
 */
using System.Diagnostics.CodeAnalysis;

namespace DBStructure;
public enum AttributeUpdType {
	CreateTable, 
	AddAttribute, 
	ConvertToRefTable, 
	AlterAttribute, 
	DropAttribute, 
	CreateUniqueIndex
}
