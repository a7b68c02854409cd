/*
 * Keeps the in-memory list of profiles in step with one XML file per profile under the user's
 * application-data folder, and turns a chosen profile into logical name definitions. The
 * constructor builds the folder path, creates the folder if it is absent and loads every *.profile
 * file. Callers then edit the Profiles list, check it with ValidateProfiles and write it back with
 * SaveAllProfiles. A profile's file name is its Name plus .profile, so loading takes the name from
 * the file, while saving and deleting rebuild the path from Name. ActivateProfile looks a profile
 * up by name and passes its files and logicals to s_setlog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RpsBrowser.Tools;
using System.Xml;
using System.Xml.Serialization;
using _NS_RpsBrowser;

namespace RpsBrowser.Profiles
{
    public class ProfileManager
    {
        String mProfileFolder;
        List<Profile> mProfiles;

        public ProfileManager()
        {
            DirectoryInfo appData = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            // The folder is ApplicationData\Company\Product, with the last two parts taken from
            // AssemblyInfo.
            mProfileFolder = String.Format(@"{0}\{1}\{2}", appData.FullName, AssemblyInfo.Company, AssemblyInfo.Product);

            if (!Directory.Exists(mProfileFolder))
                Directory.CreateDirectory(mProfileFolder);

            loadProfiles();
        }

        public String ProfileFolder
        {
            get { return mProfileFolder; }
            set { mProfileFolder = value; }
        }

        public List<Profile> Profiles
        {
            get { return mProfiles; }
            set { mProfiles = value; }
        }

        /// <summary>
        /// Show the profile manager
        /// </summary>
        public void ShowProfileManager()
        {
            ProfilesDialog profileDialog = new ProfilesDialog(this);
            profileDialog.ShowDialog();
        }

        /// <summary>
        /// Show the profile manager and start in edit mode for the named profile
        /// </summary>
        public void ShowProfileManager(String aProfileName)
        {
            ProfilesDialog profileDialog = new ProfilesDialog(this, aProfileName);
            profileDialog.ShowDialog();
        }

        /// <summary>
        /// Determine if a profile exists
        /// </summary>
        public Boolean ProfileExists(String aProfileName)
        {
            // Checks the disk, not the Profiles list, so a profile added in memory but not yet
            // saved reports false.
            return File.Exists(String.Format(@"{0}\{1}.profile", mProfileFolder, aProfileName));
        }

        /// <summary>
        /// Activate a profile (set logical names)
        /// </summary>
        public Boolean ActivateProfile(String aProfileName)
        {
            Boolean ret = false;

            // The name comparison is exact and case-sensitive, only the first match is used, and
            // no match leaves the result false.
            foreach (Profile profile in mProfiles)
            {
                if (profile.Name.Equals(aProfileName))
                {
                    ret = setProfileLogicals(profile);
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Validate all profiles and return err if there are issues.
        /// </summary>
        public Boolean ValidateProfiles(out List<String> aMessages)
        {
            Boolean ret = true;
            aMessages = new List<String>();

            // Every profile is checked and every problem collected, so one call can return several
            // messages. For example, an empty main file path and a missing text file give two
            // messages for the same profile.
            foreach (Profile profile in mProfiles)
            {
                if (String.IsNullOrWhiteSpace(profile.RpsMainFile))
                {
                    aMessages.Add(String.Format("Profile {0} has no repository main file specified.", profile.Name));
                    ret = false;
                }
                else if (!File.Exists(profile.RpsMainFile))
                {
                    aMessages.Add(String.Format("Profile {0} repository main file does not exist.", profile.Name));
                    ret = false;
                }
                
                if (String.IsNullOrWhiteSpace(profile.RpsTextFile))
                {
                    aMessages.Add(String.Format("Profile {0} has no repository text file specified.", profile.Name));
                    ret = false;
                }
                else if (!File.Exists(profile.RpsTextFile))
                {
                    aMessages.Add(String.Format("Profile {0} repository text file does not exist.", profile.Name));
                    ret = false;
                }
                
                foreach (Profile.Logical logic in profile.Logicals)
                {
                    if (String.IsNullOrWhiteSpace(logic.LogicalName) || String.IsNullOrWhiteSpace(logic.Value))
                    {
                        aMessages.Add(String.Format("Profile {0} has one or more logical names without a name or value.", profile.Name));
                        ret = false;
                        // At most one logical-name message is added per profile, because the first
                        // entry with a blank name or value stops the scan.
                        break;
                    }
                }
            }

            return ret;
        }
        

        /// <summary>
        /// Save all profiles
        /// </summary>
        public Boolean SaveAllProfiles()
        {
            Boolean ret = true;

            foreach (Profile profile in mProfiles)
            {
                // A failed save does not stop the loop: the remaining profiles are still written
                // and only the overall result turns false.
                if (!saveProfile(profile))
                    ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Delete the specified profile
        /// </summary>
        public Boolean DeleteProfile(Profile aProfile)
        {
            Boolean ret = true;

            try
            {
                // The profile leaves the list before the file is deleted. If File.Delete throws,
                // the method returns false with the profile already out of the list while its file
                // stays on disk.
                mProfiles.Remove(aProfile);
                String path = String.Format(@"{0}\{1}.profile", mProfileFolder, aProfile.Name);
                File.Delete(path);
            }
            catch (Exception ex)
            {
                ret = false;
            }

            return ret;
        }

        private void loadProfiles()
        {
            mProfiles = new List<Profile>();

            DirectoryInfo profileFolder = new DirectoryInfo(mProfileFolder);

            foreach (FileInfo fileInfo in profileFolder.EnumerateFiles("*.profile"))
            {
                mProfiles.Add(loadProfile(fileInfo.FullName));
            }
        }

        private Profile loadProfile(String aFileSpec)
        {
            // No exception is caught here, so an unreadable or malformed file makes the
            // constructor throw.
            using (FileStream fs = new FileStream(aFileSpec, FileMode.Open))
            {
                XmlSerializer xs = new XmlSerializer(typeof(Profile));
                XmlTextReader xr = new XmlTextReader(fs);
                // With no resolver, the reader does not fetch external resources, such as a DTD,
                // that the file refers to.
                xr.XmlResolver = null;
                Profile profile = (Profile)xs.Deserialize(xr);
                // The file name overrides any Name stored in the XML, which keeps the name and the
                // path that save and delete rebuild in step.
                profile.Name = Path.GetFileNameWithoutExtension(aFileSpec);
                return profile;
            }
        }

        private Boolean saveProfile(Profile aProfile)
        {
            Boolean ret = true;

            StreamWriter sw = null;
            try
            {
                XmlSerializer xs = new XmlSerializer(aProfile.GetType());
                String path = String.Format(@"{0}\{1}.profile", mProfileFolder, aProfile.Name);

                // CreateText overwrites any existing file of the same name, and any exception from
                // creating or serializing is reported only as a false result.
                sw = File.CreateText(path);
                xs.Serialize(sw, aProfile);
            }
            catch (Exception ex)
            {
                ret = false;
            }
            finally
            {
                if (sw != null)
                {
                    try
                    {
                        sw.Close();
                        sw.Dispose();
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }

            return ret;
        }

        private Boolean setProfileLogicals(Profile aProfile)
        {
            // Make sure profile settings are valid ...
            if (String.IsNullOrWhiteSpace(aProfile.RpsMainFile) || String.IsNullOrWhiteSpace(aProfile.RpsTextFile) || !File.Exists(aProfile.RpsMainFile) || !File.Exists(aProfile.RpsTextFile))
                return false;

            // Define new logical names ...

            int errType = 0;
            // The two repository paths are assigned to the fixed logical names from
            // SynergyDescriptors before the profile's own logicals, so a user entry with the same
            // name is set afterwards.
            Synergex.SynergyDE.SysRoutines.s_setlog(SynergyDescriptors.MainFileLogical, Synergex.SynergyDE.AlphaDesc.Cnvrt(aProfile.RpsMainFile), Synergex.SynergyDE.IntegerDesc.WrapDesc(ref errType));
            Synergex.SynergyDE.SysRoutines.s_setlog(SynergyDescriptors.TextFileLogical, Synergex.SynergyDE.AlphaDesc.Cnvrt(aProfile.RpsTextFile), Synergex.SynergyDE.IntegerDesc.WrapDesc(ref errType));

            foreach (Profile.Logical logical in aProfile.Logicals) 
            {
                // Blank entries are skipped here rather than failing activation, whereas
                // ValidateProfiles reports them.
                if (!String.IsNullOrWhiteSpace(logical.LogicalName) && !String.IsNullOrWhiteSpace(logical.Value))
                    Synergex.SynergyDE.SysRoutines.s_setlog(Synergex.SynergyDE.AlphaDesc.Cnvrt(logical.LogicalName), Synergex.SynergyDE.AlphaDesc.Cnvrt(logical.Value), Synergex.SynergyDE.IntegerDesc.WrapDesc(ref errType));
            }

            return true;
        }
    }
}
