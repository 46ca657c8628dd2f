/*
 * Callback signature that passes a DataTable of application settings.
 */
using System.Collections.Generic;
using System.Data;

namespace GalmeVio.Framework.General.Speicher
{
    public delegate void NeueDatenVorhandenDelegate(DataTable pAppSettings);
}
