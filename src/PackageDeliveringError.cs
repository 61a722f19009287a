/*
 * Data record for a failed container delivery. It holds the package, direction, transaction
 * identifier, initial-state flag, message, name and caught exception, all settable without checks.
 */
using System;

namespace RalleTro.TTC.DocFlow.BE
{
  /// <summary>
  /// Информация об ошибках доставки контейнера в регламент
  /// </summary>
  public class PackageDeliveringError
  {
    public Guid PackageID { get; set; }

    public PackageDirection Direction { get; set; }

    public string TransactionSymbolicID { get; set; }

    public bool IsInitialReglamentState { get; set; }

    public string ErrorMessage { get; set; }

    public string Name { get; set; }

    public Exception Exception { get; set; }
  }
}
