/*
 * Plain data model for one profile: two repository file paths plus a list of name/value logical
 * pairs. It is shaped for XmlSerializer, which needs the public parameterless constructors and the
 * read/write properties.
 */
using System;
using System.Collections.Generic;

namespace RpsBrowser.Profiles
{
    public class Profile
    {
        private String mName;
        private String mRpsMainFile;
        private String mRpsTextFile;
        private List<Logical> mLogicals;

        public Profile()
        {
            mName = "";
            mRpsMainFile = "";
            mRpsTextFile = "";
            // Fields start as empty strings and an empty list rather than null, so a freshly
            // created profile can be validated or serialized without null checks.
            mLogicals = new List<Logical>();
        }

        public String Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public String RpsMainFile
        {
            get { return mRpsMainFile; }
            set { mRpsMainFile = value; }
        }

        public String RpsTextFile
        {
            get { return mRpsTextFile; }
            set { mRpsTextFile = value; }
        }

        public List<Logical> Logicals
        {
            get { return mLogicals; }
            set { mLogicals = value; }
        }

        public class Logical
        {
            private String mLogicalName;
            private String mValue;

            /// <summary>
            /// The parameterless form delegates to the two-argument constructor with an empty name
            /// and value, which the manager's checks treat as a blank entry.
            /// </summary>
            public Logical():this("", "")
            {
            }

            public Logical(String aLogicalName, String aValue)
            {
                mLogicalName = aLogicalName;
                mValue = aValue;
            }

            public String LogicalName
            {
                get { return mLogicalName; }
                set { mLogicalName = value; }
            }

            public String Value
            {
                get { return mValue; }
                set { mValue = value; }
            }
        }
    }

}
