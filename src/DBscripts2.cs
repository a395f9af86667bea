/*
 * Builds the SQL Server setup script for a new company database: the database itself, three image
 * tables and a server login. GetScript only assembles text. It neither connects nor runs anything,
 * so the caller must execute the result batch by batch.
 */
using System;

namespace EvsaNex
{
    public class DBscripts2
    {

        /// <summary>
        /// Builds the whole script by joining fixed text around _Database. The name appears twice,
        /// once in CREATE DATABASE and once in USE, each time verbatim between square brackets, so
        /// it must be a valid identifier for the script to parse. For _Database = Shop the script
        /// creates [Shop] and then switches to it before creating tables.
        /// </summary>
        public string GetScript(string _Database)
        {
            // Lines are joined with CRLF and split by GO lines. GO is a client-side batch
            // separator understood by tools such as sqlcmd, not a T-SQL statement, so sending the
            // whole string as one command would fail. Only the login block is guarded by IF NOT
            // EXISTS. CREATE DATABASE and the CREATE TABLE statements are not guarded, so running
            // the script where that database already exists fails at the CREATE DATABASE batch.
            // The database uses a case- and accent-insensitive Arabic collation.
            String str = "USE [master]\r\n" +
                         "GO\r\n" +
                         "CREATE DATABASE [" + _Database + "] COLLATE Arabic_100_CI_AI\r\n" +
                         "GO\r\n" +
                         "\r\n" +
                         "USE [" + _Database + "]\r\n" +
                         "GO\r\n" +
                         "/****** Object:  Table [dbo].[logo_img]    Script Date: 2024-02-21 8:01:59 AM ******/\r\n" +
                         "SET ANSI_NULLS ON\r\n" +
                         "GO\r\n" +
                         "SET QUOTED_IDENTIFIER ON\r\n" +
                         "GO\r\n" +
                         "SET ANSI_PADDING ON\r\n" +
                         "GO\r\n" +
                         "CREATE TABLE [dbo].[logo_img](\r\n" +
                         "\t[ID] [int] NOT NULL,\r\n" +
                         "\t[Pic] [varbinary](max) NULL,\r\n" +
                         " CONSTRAINT [PK_logo_img] PRIMARY KEY CLUSTERED \r\n" +
                         "(\r\n" +
                         "\t[ID] ASC\r\n" +
                         ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                         ") ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]\r\n" +
                         "\r\n" +
                         "GO\r\n" +
                         "SET ANSI_PADDING OFF\r\n" +
                         "GO\r\n" +
                         "/****** Object:  Table [dbo].[stamp_img]    Script Date: 2024-02-21 8:01:59 AM ******/\r\n" +
                         "SET ANSI_NULLS ON\r\n" +
                         "GO\r\n" +
                         "SET QUOTED_IDENTIFIER ON\r\n" +
                         "GO\r\n" +
                         "SET ANSI_PADDING ON\r\n" +
                         "GO\r\n" +
                         "CREATE TABLE [dbo].[stamp_img](\r\n" +
                         "\t[ID] [int] NOT NULL,\r\n" +
                         "\t[Pic] [varbinary](max) NULL,\r\n" +
                         " CONSTRAINT [PK_stamp_img] PRIMARY KEY CLUSTERED \r\n" +
                         "(\r\n" +
                         "\t[ID] ASC\r\n" +
                         ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                         ") ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]\r\n" +
                         "\r\n" +
                         "GO\r\n" +
                         "SET ANSI_PADDING OFF\r\n" +
                         "GO\r\n" +
                         "/****** Object:  Table [dbo].[tbl_products_img]    Script Date: 2024-02-21 8:01:59 AM ******/\r\n" +
                         "SET ANSI_NULLS ON\r\n" +
                         "GO\r\n" +
                         "SET QUOTED_IDENTIFIER ON\r\n" +
                         "GO\r\n" +
                         "SET ANSI_PADDING ON\r\n" +
                         "GO\r\n" +
                         "CREATE TABLE [dbo].[tbl_products_img](\r\n" +
                         "\t[products_id] [varchar](25) NOT NULL,\r\n" +
                         "\t[product_images] [varbinary](max) NULL,\r\n" +
                         " CONSTRAINT [PK_tbl_products_img] PRIMARY KEY CLUSTERED \r\n" +
                         "(\r\n" +
                         "\t[products_id] ASC\r\n" +
                         ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                         ") ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]\r\n" +
                         "\r\n" +
                         "GO\r\n" +
                         "SET ANSI_PADDING OFF\r\n" +
                         "GO\r\n" +
                         "IF NOT EXISTS \r\n" +
                         "    (SELECT name  \r\n" +
                         "     FROM master.sys.server_principals\r\n" +
                         "     WHERE name = 'SE')\r\n" +
                         "BEGIN\r\n" +
                         "\tCREATE LOGIN [SE] WITH PASSWORD=N'YOUR_SQL_LOGIN_PASSWORD', DEFAULT_DATABASE=[master], CHECK_EXPIRATION=OFF, CHECK_POLICY=OFF\r\n" +
                         "\tEXEC master..sp_addsrvrolemember @loginame = N'SE', @rolename = N'sysadmin'\r\n" +
                         "END\r\n" +
                         "\r\n" +
                         "GO\r\n" +
                         "\r\n";

            // Each table pairs a key (an int ID, or a varchar(25) products_id) with a nullable
            // varbinary(max) image column whose large-object data is kept on the PRIMARY
            // filegroup. ANSI_PADDING is set ON before each CREATE TABLE and OFF after it, because
            // SQL Server fixes a variable-length binary column's padding behaviour when the column
            // is created.
            return str;
        }
    }
}
