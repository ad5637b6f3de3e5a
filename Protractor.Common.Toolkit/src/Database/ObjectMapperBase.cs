/*
 * Base class for turning data records into objects of T. Subclasses implement the four-argument
 * MapOne, which fills an existing object. The other overloads create objects through
 * CreateDataObject and pass a null column cache when none is given. MapAll reads the reader to its
 * end and adds each mapped object to the list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Protractor.Common.Toolkit.Database
{
  public abstract class ObjectMapperBase<T> where T : new()
  {
    public virtual T CreateDataObject(IDataRecord record)
    {
      return new T();
    }

    public abstract void MapOne(IDataRecord record, T data, DataRecordHelper.ColumnCache columnCache);

    public void MapOne(IDataRecord record, T data)
    {
      MapOne(record, data, null);
    }

    public T MapOne(IDataRecord record)
    {
      return MapOne(record, (DataRecordHelper.ColumnCache)null);
    }

    public T MapOne(IDataRecord record, DataRecordHelper.ColumnCache columnCache)
    {
      T data = CreateDataObject(record);
      MapOne(record, data, columnCache);
      return data;
    }

    public void MapAll(IDataReader reader, IList list)
    {
      MapAll(reader, list, null);
    }

    public void MapAll(IDataReader reader, IList list, DataRecordHelper.ColumnCache columnCache)
    {
      while (reader.Read())
      {
        T mapResult = MapOne(reader, columnCache);
        list.Add(mapResult);
      }
    }
  }
}
