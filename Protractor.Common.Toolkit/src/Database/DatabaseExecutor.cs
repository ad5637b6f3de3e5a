/*
 * Base class for running one database command and mapping what it returns. A subclass sets the
 * protected command fields, supplies parameters through GetParameters and a row mapper through
 * GetMapper, and then calls Execute with values in parameter order. Execute builds the command
 * through GetCommand, runs it according to the result type and leaves the outcome in Result,
 * ResultList or the subclass's own MapResult state. The connection and optional transaction come
 * from the caller and are never opened, closed or committed here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Protractor.Common.Toolkit.Database
{
  public abstract class DatabaseExecutor<T> where T : new()
  {
    public enum ExecuteType
    {
      StoredProcedure = 0,
      SQL,
      SQLFile
    }

    public enum ResultType
    {
      NoResult,
      SingleResult,
      MultipleResult,
      CustomResult
    }

    protected string _executeCommand = string.Empty;
    protected ExecuteType _executeCommandType;
    /// <summary>
    /// Passed to IDbCommand.CommandTimeout, which is in seconds.
    /// </summary>
    protected int _executeCommandTimeOut = 30;
    protected ResultType _executeResultType;
    protected IDbConnection _connection;
    protected IDbTransaction _transaction;

    private T _result;
    /// <summary>
    /// Must be set through ResultList before a MultipleResult execution, because MapAll adds each
    /// mapped row to it.
    /// </summary>
    private IList _resultList;

    protected DataRecordHelper.ColumnCache _columnCache = DataRecordHelper.NewColumnCache();

    /// <summary>
    /// Set when a SingleResult execution finds more than one row; only the first row is mapped into
    /// Result.
    /// </summary>
    private bool _duplicated;

    public DatabaseExecutor(IDbConnection connection, IDbTransaction transaction)
    {
      _connection = connection;
      _transaction = transaction;
    }

    public string ExecuteCommand
    {
      get
      {
        return _executeCommand;
      }
    }

    public ExecuteType ExecuteCommandType
    {
      get
      {
        return _executeCommandType;
      }
    }

    public int ExecuteCommandTimeOut
    {
      get
      {
        return _executeCommandTimeOut;
      }
    }

    public ResultType ExecuteResultType
    {
      get
      {
        return _executeResultType;
      }
    }

    public IDbConnection Connection
    {
      get
      {
        return _connection;
      }
    }

    public IDbTransaction Transaction
    {
      get
      {
        return _transaction;
      }
    }

    public T Result
    {
      get
      {
        return _result;
      }
      set
      {
        _result = value;
      }
    }

    public bool Duplicated
    {
      get
      {
        return _duplicated;
      }
    }

    public IList ResultList
    {
      get
      {
        return _resultList;
      }
      set
      {
        _resultList = value;
      }
    }

    protected abstract List<IDataParameter> GetParameters();

    protected abstract ObjectMapperBase<T> GetMapper();

    /// <summary>
    /// Reached only for CustomResult; a subclass that uses that type overrides this method to read
    /// the open reader itself.
    /// </summary>
    protected virtual void MapResult(IDataReader reader, DataRecordHelper.ColumnCache columnCache)
    {
      throw new NotImplementedException("Custom result mapping not implemented!");
    }

    protected void Execute(params object[] parameterValues)
    {
      IDbCommand command = null;
      IDataReader reader = null;

      try
      {
        // Cleared first so that a failed or empty query does not leave the previous run's value in
        // Result.
        _result = default(T);

        command = GetCommand();

        // set parameter
        int index = 0;
        foreach (IDataParameter parameter in GetParameters())
        {
          // Values are matched to parameters by position. Null becomes DBNull, surplus values are
          // ignored, and parameters beyond the supplied values keep whatever Value they already
          // had.
          if (index < parameterValues.Length)
          {
            if (parameterValues[index] == null)
            {
              parameter.Value = DBNull.Value;
            }
            else
            {
              parameter.Value = parameterValues[index];
            }
            index++;
          }

          // Only parameters with a non-null Value are attached. Example: with three parameters and
          // two values, the first two are attached, and the third only if its preset Value is not
          // null.
          if (parameter.Value != null)
          {
            command.Parameters.Add(parameter);
          }
        }

        _columnCache.Clear();
        switch (ExecuteResultType)
        {
          case ResultType.NoResult:
            command.ExecuteNonQuery();
            break;

          case ResultType.SingleResult:
            reader = command.ExecuteReader(CommandBehavior.Default);
            {
              int resultCount = 0;
              // Stops at the second row instead of reading the whole result.
              while (reader.Read())
              {
                if (resultCount == 0)
                {
                  _result = GetMapper().MapOne(reader, _columnCache);
                  resultCount++;
                }
                else
                {
                  _duplicated = true;
                  break;
                }
              }
            }
            break;

          case ResultType.MultipleResult:
            reader = command.ExecuteReader(CommandBehavior.Default);
            GetMapper().MapAll(reader, _resultList, _columnCache);
            break;

          case ResultType.CustomResult:
            reader = command.ExecuteReader(CommandBehavior.Default);
            MapResult(reader, _columnCache);
            break;

          default:
            throw new NotSupportedException(string.Format("Execution result type {0} not supported!", ExecuteResultType));
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        // The reader and the command are released even when execution throws; the connection is
        // left open for the caller.
        if (reader != null && !reader.IsClosed)
        {
          reader.Close();
        }
        if (command != null)
        {
          command.Dispose();
        }
      }
    }

    private IDbCommand GetCommand()
    {
      IDbCommand command = null;
      switch (ExecuteCommandType)
      {
        case ExecuteType.StoredProcedure:
          command = Connection.CreateCommand();
          command.Connection = Connection;
          command.CommandText = ExecuteCommand;
          command.CommandType = CommandType.StoredProcedure;
          command.CommandTimeout = ExecuteCommandTimeOut;
          // The transaction is attached only when one was supplied, so commands can also run
          // outside a transaction.
          if (Transaction != null)
          {
            command.Transaction = Transaction;
          }
          return command;

        case ExecuteType.SQL:
          command = Connection.CreateCommand();
          command.Connection = Connection;
          command.CommandText = ExecuteCommand;
          command.CommandType = CommandType.Text;
          command.CommandTimeout = ExecuteCommandTimeOut;
          if (Transaction != null)
          {
            command.Transaction = Transaction;
          }
          return command;

        case ExecuteType.SQLFile:
          string commandText = null;
          // Here ExecuteCommand holds a file path. The whole file, with its encoding detected from
          // any byte order mark, becomes one text command.
          using (StreamReader sr = new StreamReader(ExecuteCommand, true))
          {
            commandText = sr.ReadToEnd();
            sr.Close();
          }

          command = Connection.CreateCommand();
          command.Connection = Connection;
          command.CommandText = commandText;
          command.CommandType = CommandType.Text;
          command.CommandTimeout = ExecuteCommandTimeOut;
          if (Transaction != null)
          {
            command.Transaction = Transaction;
          }

          return command;

        default:
          throw new NotSupportedException(string.Format("Execute command type {0} not supported!", ExecuteCommandType));
      }
    }
  }
}
