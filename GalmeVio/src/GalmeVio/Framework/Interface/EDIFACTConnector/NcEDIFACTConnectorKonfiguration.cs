/*
 * Marks the file-connector configuration as an EDIFACT configuration; it adds no members of its
 * own.
 */
using GalmeVio.Framework.Interface.DateiConnector;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Interface.EDIFACTConnector{
  public class NcEDIFACTConnectorKonfiguration : NcDateiConnectorKonfiguration, NiEDIFACTConnectorKonfiguration {
  }
}
