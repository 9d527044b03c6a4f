#region

using System;
using SymeVia.RegistryManagement;

#endregion

namespace SymeVia.TechnicianModes;

/// <summary>
/// Technician mode starts locked and stays unlocked for the rest of the run once the access code
/// kept in the registry is entered.
/// </summary>
public class TechnicianModeManager
{
    public bool TechnicianMode { get; private set; }

    /// <summary>
    /// Returns false for a wrong code and throws when no access code is stored, so nothing unlocks.
    /// </summary>
    public bool Unlock(string accessCode)
    {
        string storedAccessCode = RegistryUtility.GetAccessCode();
        if (string.IsNullOrEmpty(storedAccessCode))
        {
            throw new InvalidOperationException("No access code is stored, so technician mode cannot be unlocked.");
        }
        TechnicianMode = accessCode == storedAccessCode;
        return TechnicianMode;
    }
}
