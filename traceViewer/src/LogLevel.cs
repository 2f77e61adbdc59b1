/// <summary>
/// Log severity names, whose values run from 0 for DEBUG to 4 for ERROR.
/// </summary>
public enum LogLevel {
  DEBUG,
  DBG,
  INFO,
  WARNING,
  ERROR
}
