/*
 * Holds one new member's profile and registers it in SQL Server. NewRegister works out the age and
 * rejects a username or email already present in MainUserData. It then inserts the profile row
 * there, creates a table named after the username, adds an identity column to it, and inserts a
 * first row with the profile, a default picture and fixed starting values. AddProfileParameters
 * binds the same profile values to both inserts and hashes the password through HashPassword each
 * time. Outcomes are reported with message boxes, and NewRegister returns true on failure and
 * false on success.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.IO;
using System.Security.Cryptography;

namespace EzConnection
{
    class Registration
    {
        private string _email;
        private string _username;
        private string _password;
        private string _state;
        private DateTime _birthdate;
        private string _city;
        private string _zip;
        private string _phone;
        private string _sex;
        private string _sexualpref;
        private string _kids;
        private string _smoke;
        private string _drink;
        private string _about;
        private string _lookingfor;
        private string _yahooname;
        private string _aimname;
        private string _gtalk;
        private string _facebook;
        private string _myspace;
        /// <summary>
        /// Age in whole years. Only NewRegister sets it, before any insert, and
        /// AddProfileParameters reads it, so it stays 0 until NewRegister runs.
        /// </summary>
        private int age;


        /// <summary>
        /// Plain get/set wrappers over the fields. The insert parameters are read through these
        /// properties, so values changed after construction are the ones stored.
        /// </summary>
        public string EmailAddress
        {
            get { return _email; }
            set { _email = value; }
        }
        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }
        public DateTime Birthdate
        {
            get { return _birthdate; }
            set { _birthdate = value; }
        }
        
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }
        public string Zip
        {
            get { return _zip; }
            set { _zip = value; }
        }
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string SexualPreference
        {
            get { return _sexualpref; }
            set { _sexualpref = value; }
        }
        public string Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        public string Kids
        {
            get { return _kids; }
            set { _kids = value; }
        }
        public string Smoke
        {
            get { return _smoke; }
            set { _smoke = value; }
        }
        public string Drink
        {
            get { return _drink; }
            set { _drink = value; }
        }
        public string About
        {
            get { return _about; }
            set { _about = value; }
        }
        public string LookingFor
        {
            get { return _lookingfor; }
            set { _lookingfor = value; }
        }
        public string YahooName
        {
            get { return _yahooname; }
            set { _yahooname = value; }
        }
        public string GTalkName
        {
            get { return _gtalk; }
            set { _gtalk = value; }
        }
        public string AimName
        {
            get { return _aimname; }
            set { _aimname = value; }
        }
        public string FaceBook
        {
            get { return _facebook; }
            set { _facebook = value; }
        }
        public string MySpace
        {
            get { return _myspace; }
            set { _myspace = value; }
        }

       

        /// <summary>
        /// Read from the application configuration under the name EZconnection each time an
        /// instance is created; a missing entry throws then, since the collection indexer yields
        /// null. Each step of NewRegister opens its own connection from this string.
        /// </summary>
        private string ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["EZconnection"].ConnectionString;

        /// <summary>
        /// Copies every argument into its field without checks. Null strings are accepted, because
        /// SqlText turns them into empty strings when parameters are bound.
        /// </summary>
        public Registration(string email, string username, string password, string state, string city, string zip, string phone, string sex, string sexualpref, string kids, string smoke, string drink, string about, string lookingfor, string yahooname, string aimname, string gtalk, string facebook, string myspace, DateTime birthdate)
        {
            _birthdate = birthdate;
            _email = email;
            _username = username;
            _password = password;
            _state = state;
            _city = city;
            _zip = zip;
            _phone = phone;
            _sex = sex;
            _sexualpref = sexualpref;
            _kids = kids;
            _smoke = smoke;
            _drink = drink;
            _about = about;
            _lookingfor = lookingfor;
            _yahooname = yahooname;
            _aimname = aimname;
            _gtalk = gtalk;
            _facebook = facebook;
            _myspace = myspace;
        }

        /// <summary>
        /// Gives each string parameter a non-null value: null becomes an empty string, and any
        /// other string passes through unchanged.
        /// </summary>
        private static object SqlText(string value)
        {
            return value ?? string.Empty;
        }

        /// <summary>
        /// Wraps a name in square brackets for use as a SQL identifier and doubles each closing
        /// bracket inside it; for example ab]c becomes [ab]]c] and null becomes []. Table names
        /// cannot be passed as parameters, so the username goes into the DDL and DML text through
        /// this.
        /// </summary>
        private static string QuoteTableName(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        // What is kept in place of a password: a random salt and the PBKDF2 (SHA-256) hash of the
        // password with it, as "salt:hash" in Base64. Given a kept value, the password is hashed with
        // that value's salt, so the result equals the kept value only for the same password.
        internal static string HashPassword(string password, string kept = null)
        {
            // A new value gets 16 random bytes as salt. For a kept value, this array is replaced
            // by the decoded part before the first colon.
            byte[] salt = new byte[16];
            if (kept == null) new RNGCryptoServiceProvider().GetBytes(salt);
            else salt = Convert.FromBase64String(kept.Split(':')[0]);
            // Uses 10000 iterations and 32 output bytes. The 16-byte salt gives 24 Base64
            // characters and the hash gives 44, so the stored text is 69 characters, which fits
            // the nchar(70) Password column of the per-user table.
            using (Rfc2898DeriveBytes hash = new Rfc2898DeriveBytes(password ?? string.Empty, salt, 10000, HashAlgorithmName.SHA256))
                return Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(hash.GetBytes(32));
        }

        /// <summary>
        /// Binds the 21 profile values shared by both inserts, under the names their VALUES lists
        /// use. HashPassword runs afresh on each call, so the main row and the per-user row get
        /// different salts and different stored strings, each of which matches the same password.
        /// The age field must already be set by NewRegister.
        /// </summary>
        private void AddProfileParameters(SqlCommand command)
        {
            command.Parameters.AddWithValue("@Email", SqlText(EmailAddress));
            command.Parameters.AddWithValue("@Username", SqlText(UserName));
            command.Parameters.AddWithValue("@Password", HashPassword(Password));
            command.Parameters.AddWithValue("@State", SqlText(State));
            command.Parameters.AddWithValue("@Birthdate", Birthdate);
            command.Parameters.AddWithValue("@Age", age);
            command.Parameters.AddWithValue("@City", SqlText(City));
            command.Parameters.AddWithValue("@Zip", SqlText(Zip));
            command.Parameters.AddWithValue("@Phone", SqlText(Phone));
            command.Parameters.AddWithValue("@Sex", SqlText(Sex));
            command.Parameters.AddWithValue("@SexualPreference", SqlText(SexualPreference));
            command.Parameters.AddWithValue("@Kids", SqlText(Kids));
            command.Parameters.AddWithValue("@Smoke", SqlText(Smoke));
            command.Parameters.AddWithValue("@Drink", SqlText(Drink));
            command.Parameters.AddWithValue("@AboutYou", SqlText(About));
            command.Parameters.AddWithValue("@LookingFor", SqlText(LookingFor));
            command.Parameters.AddWithValue("@YahooName", SqlText(YahooName));
            command.Parameters.AddWithValue("@GTalkName", SqlText(GTalkName));
            command.Parameters.AddWithValue("@AimName", SqlText(AimName));
            command.Parameters.AddWithValue("@FaceBook", SqlText(FaceBook));
            command.Parameters.AddWithValue("@MySpace", SqlText(MySpace));
        }

        /// <summary>
        /// Runs the whole registration in order: age, username check, email check, main row,
        /// per-user table, identity column, then the first row of that table. The result is an
        /// error flag, true when registration stopped and false when it finished.
        /// </summary>
        public bool NewRegister()
        {
            bool nError = false;

            // Counts whole years: the year difference drops by one while this year's birthday is
            // still ahead. For example, a year difference of 34 with birth month 6 and current
            // month 3 gives 33; within the birth month, the day decides.
            age = DateTime.Now.Year - Birthdate.Year;
            if (DateTime.Now.Month < Birthdate.Month || (DateTime.Now.Month == Birthdate.Month && DateTime.Now.Day < Birthdate.Day))
                age--;

            /////////////checking username////////////////////

            SqlConnection sqlConnect = new SqlConnection(ConnectionString);
            bool findUsername = false;
            string checkUsername = "SELECT * FROM MainUserData Where Username=@Username";
            // A failed open shows a message and ends registration with true before anything is
            // written.
            try
            {
                sqlConnect.Open();
            }
            catch
            {
                MessageBox.Show("Connection Error");
                nError = true;
                return nError;
            }
            SqlCommand checkUsernameCmd = new SqlCommand(checkUsername, sqlConnect);
            checkUsernameCmd.Parameters.AddWithValue("@Username", SqlText(UserName));
            // Any matching row sets the flag. The loop reads every row, though one is enough to
            // reject the username.
            SqlDataReader checkUsernameDR = checkUsernameCmd.ExecuteReader();

            while (checkUsernameDR.Read())
                findUsername = true;
            checkUsernameDR.Close();
            sqlConnect.Close();

            // A taken username stops registration here, before the email check and before any
            // insert.
            if (findUsername)
            {
                MessageBox.Show("Username Already Exist.", "EZconnection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                nError = true;
                return nError;
            }
            /////////////end checking username//////////////////

            /////////////checking email/////////////////////////
            SqlConnection emailSQLconnect = new SqlConnection(ConnectionString);
            bool findEmail = false;
            string emailCommand = "SELECT * FROM MainUserData Where Email=@Email";
            try
            {
                emailSQLconnect.Open();
            }
            catch
            {
                MessageBox.Show("Connection Error");
                nError = true;
                return nError;
            }
            SqlCommand checkEmailCmd = new SqlCommand(emailCommand, emailSQLconnect);
            checkEmailCmd.Parameters.AddWithValue("@Email", SqlText(EmailAddress));
            SqlDataReader checkEmailDR = checkEmailCmd.ExecuteReader();

            while (checkEmailDR.Read())
                findEmail = true;
            checkEmailDR.Close();
            emailSQLconnect.Close();

            // As with the username, any row with this email sets the flag, and registration stops
            // without writing anything.
            if (findEmail)
            {
                MessageBox.Show("Email Address Already Exist.", "EZconnection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                nError = true;
                return nError;
            }
            /////////////end checking email/////////////////////

            /////////////////////add to main/////////////////////
            SqlConnection insertMainDataConnect = new SqlConnection(ConnectionString);
            // From here until the try below, opens and commands are not wrapped, so a failure
            // while inserting the main row, creating the table or adding its column propagates to
            // the caller. The rollback in the catch below does not undo such a failure.
            insertMainDataConnect.Open();

            // The column list and parameter names line up, position by position, with the values
            // bound in AddProfileParameters.
            string insertMainDataCommand = "INSERT INTO MainUserData(Email,Username,Password,State,Birthdate,Age,City,Zip,Phone,Sex,SexualPreference,Kids,Smoke,Drink,AboutYou,LookingFor,YahooName,GtalkName,Aimname,FaceBook,Myspace)" +
                "Values (@Email,@Username,@Password,@State,@Birthdate,@Age,@City,@Zip,@Phone,@Sex,@SexualPreference,@Kids,@Smoke,@Drink,@AboutYou,@LookingFor,@YahooName,@GTalkName,@AimName,@FaceBook,@MySpace)";

            SqlCommand insertMainDataCommand2 = new SqlCommand(insertMainDataCommand, insertMainDataConnect);
            AddProfileParameters(insertMainDataCommand2);
            insertMainDataCommand2.ExecuteNonQuery();
            insertMainDataConnect.Close();
            /////////////////end add to main//////////////

            //////////////////create Table Based on username///////////////
            insertMainDataConnect.Open();

            // Creates a table named after the username. It holds the profile columns plus list,
            // message, status, rating and four image columns, all filled by the insert further
            // down.
            string createTableCommand = "Create Table " + QuoteTableName(UserName) + "(Email nchar(35),Username nchar(20),Password nchar(70),State nchar(20),Birthdate datetime,Age numeric(18,0),City nchar(40),Zip nchar(10),Phone nchar(15),Sex nchar(10),SexualPreference nchar(10),Kids nchar(5),Smoke nchar(5),Drink nchar(5),AboutYou varchar(MAX),LookingFor varchar(MAX),YahooName nchar(50),GTalkName nchar(50),AimName nchar(50),FaceBook varchar(MAX),MySpace nchar(70),FriendList nchar(20),BlockedList nchar(50),Online bit,ShowPhone bit,Subject varchar(MAX),Inbox varchar(MAX),Reply nchar(20),Rating int,MainPicture image,Picture2 image,Picture3 image,Picture4 image)";

            SqlCommand createTableCommand2 = new SqlCommand(createTableCommand, insertMainDataConnect);
            createTableCommand2.ExecuteNonQuery();
            insertMainDataConnect.Close();
            /////////////////end create table/////////////////////////////

            /////////////////create indexID in table//////////////////////
            insertMainDataConnect.Open();
            // Adds TempID, an identity column that numbers rows from 1 in steps of 1 and is filled
            // by the server on each insert.
            string createID = "ALTER TABLE " + QuoteTableName(UserName) + " ADD TempID int IDENTITY(1, 1)";
            SqlCommand createIDCommand = new SqlCommand(createID, insertMainDataConnect);
            createIDCommand.ExecuteNonQuery();
            insertMainDataConnect.Close();
            ////////////////end indexing//////////////////////////////////
            
            /////////////////////add to user's table/////////////////////
            try
            {
                // Online, Rating and FriendList get fixed values of 0, 1 and Admin written into
                // the text rather than bound; every other column comes from a parameter.
                string insertUserTable = "INSERT INTO " + QuoteTableName(UserName) + "(Email,Username,Password,State,Birthdate,Age,City,Zip,Phone,Sex,SexualPreference,Kids,Smoke,Drink,AboutYou,LookingFor,YahooName,GTalkName,AimName,FaceBook,Myspace,MainPicture,Picture2,Picture3,Picture4,Online,Rating,FriendList)" +
            "Values (@Email,@Username,@Password,@State,@Birthdate,@Age,@City,@Zip,@Phone,@Sex,@SexualPreference,@Kids,@Smoke,@Drink,@AboutYou,@LookingFor,@YahooName,@GTalkName,@AimName,@FaceBook,@MySpace,@MainPicture,@Picture2,@Picture3,@Picture4,'" + 0 + "','" + 1 + "','Admin')";

                // Reads the whole default image from a fixed install path into memory. A missing
                // file throws into the catch below, which undoes the main row and the table.
                string file = @"C:\Program Files\EZconnection\Files\Add-icon.jpg";
                FileStream imageFile1 = new FileStream(file, FileMode.Open, FileAccess.Read);
                byte[] imageData = new byte[imageFile1.Length];
                imageFile1.Read(imageData, 0, imageData.Length);
                imageFile1.Close();

                // The same bytes fill all four picture columns, each sent as VarBinary sized to
                // the file length.
                SqlParameter MainPictureParameter = new SqlParameter("@MainPicture", SqlDbType.VarBinary, imageData.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, imageData);
                SqlParameter Picture2Parameter = new SqlParameter("@Picture2", SqlDbType.VarBinary, imageData.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, imageData);
                SqlParameter Picture3Parameter = new SqlParameter("@Picture3", SqlDbType.VarBinary, imageData.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, imageData);
                SqlParameter Picture4Parameter = new SqlParameter("@Picture4", SqlDbType.VarBinary, imageData.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, imageData);

                SqlCommand photoIntoTableCmd = new SqlCommand(insertUserTable, insertMainDataConnect);
                AddProfileParameters(photoIntoTableCmd);
                photoIntoTableCmd.Parameters.Add(MainPictureParameter);
                photoIntoTableCmd.Parameters.Add(Picture2Parameter);
                photoIntoTableCmd.Parameters.Add(Picture3Parameter);
                photoIntoTableCmd.Parameters.Add(Picture4Parameter);

                // The connection was closed after the ALTER step, so it is reopened only now, once
                // all parameters are bound.
                insertMainDataConnect.Open();
                photoIntoTableCmd.ExecuteNonQuery();

                MessageBox.Show("Thank You For Registering. Log in and start meeting new people!", "EZconnection", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {

                // Shows the full exception text. The connection may be open or closed at this
                // point, so it is closed and reopened before the delete and drop run as one batch
                // and the method returns true.
                MessageBox.Show(ex.ToString());
                // Take back the main row and the table, so that the username can register again
                insertMainDataConnect.Close();
                insertMainDataConnect.Open();
                SqlCommand undoCmd = new SqlCommand("DELETE FROM MainUserData WHERE Username=@Username; DROP TABLE " + QuoteTableName(UserName), insertMainDataConnect);
                undoCmd.Parameters.AddWithValue("@Username", SqlText(UserName));
                undoCmd.ExecuteNonQuery();
                nError = true;
                return nError;
            }
            finally
            {
                // Runs on both paths, after the catch's own return too, so the connection is
                // closed whether the insert succeeded or was undone.
                insertMainDataConnect.Close();
            }
            // Reached only after the per-user insert succeeded, so this returns false.
            return nError;

            /////////////////end add to user's table/////////////////
        }
    }
}
