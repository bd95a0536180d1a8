/*
 * Exposes version values read from a shared data manager, with one read-only string property per
 * key. Each getter passes its matching static key, such as "version.sw", to the data manager's Get
 * method and returns the result. If that call throws, the getter stores the exception message in
 * the inherited last-error field and returns null instead of rethrowing. No values are cached
 * here, so every property read calls the data manager again.
 */
using System;

namespace Welrivio.Mapping
{
    /// <summary>
    /// Derives from BaseManager, which supplies the m_dataManager and m_lastErrorMessage fields
    /// that every getter here uses.
    /// </summary>
    public class VersionManager : BaseManager
    {
        /// <summary>
        /// Constructor for VersionManager.
        /// </summary>
        /// <param name="dataManager">DataManager object.</param>
        public VersionManager(Welrivio.Data.DataManager dataManager) : base(dataManager) {}

        public string Hw
        {
            get
            {
                // A null result means the lookup threw, and the message left in m_lastErrorMessage
                // gives the cause; the same pattern repeats in every property below.
                try
                {
                    return m_dataManager.Get(hw);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
        }

        public string HwDetail
        {
            get
            {
                try
                {
                    return m_dataManager.Get(hwDetail);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
        }

        public string Rollback
        {
            get
            {
                try
                {
                    return m_dataManager.Get(rollback);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
        }

        public string Sw
        {
            get
            {
                try
                {
                    return m_dataManager.Get(sw);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
        }

        public string SwDetail
        {
            get
            {
                try
                {
                    return m_dataManager.Get(swDetail);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
        }

        public string WiegandInterfaceModule
        {
            get
            {
                try
                {
                    return m_dataManager.Get(wiegandInterfaceModule);
                }
                catch (Exception e)
                {
                    m_lastErrorMessage = e.Message;
                    return null;
                }
            }
        }

        /// <summary>
        /// The keys are public static fields that are not readonly and are read on each property
        /// access, so assigning one changes which entry every VersionManager instance reads from
        /// then on.
        /// </summary>
        public static string hw = "version.hw";
        public static string hwDetail = "version.hw_detail";
        public static string rollback = "version.rollback";
        public static string sw = "version.sw";
        public static string swDetail = "version.sw_detail";
        public static string wiegandInterfaceModule = "version.wiegand_interface_module";
    }
}
