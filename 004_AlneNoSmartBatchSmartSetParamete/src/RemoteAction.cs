/*
 * Names three kinds of remote change: add, update and delete.
 */
using System.Xml.Serialization;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SmartSetParameter 
{
	enum RemoteAction
	{
		Add,
		Update,
		Delete
	}
}
