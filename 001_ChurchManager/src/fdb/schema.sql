/*
 * ChurchManager database schema (Firebird 3).
 *
 * One script makes each of the program's database files: fdb\FBUCMSDATA.FDB (local data),
 * fdb\FBUCMS_DEMO_DATA.FDB (demo data) and fdb\FBLOCALDATA.FDB (network settings).
 * Run it in a database created with DEFAULT CHARACTER SET UTF8, for example:
 *   echo "CREATE DATABASE 'fdb/FBUCMSDATA.FDB' USER 'SYSDBA' PAGE_SIZE 8192 DEFAULT CHARACTER SET UTF8;" | isql-fb -q -bail
 *   isql-fb -q -bail -user SYSDBA -i schema.sql fdb/FBUCMSDATA.FDB
 *
 * Flags (columns the program writes as 1/0 and compares with = 0 / = 1) are SMALLINT.
 * The per-year tables (DV_A22_<year>_SIMPLEBOOK, DV_A22_<year>_CODE_DATA, T<year>_ORG_...)
 * are made by the program itself; the templates they follow are here.
 * Lookup indexes are made by the program at start-up.
 */

/* ==== Generators ==== */

CREATE GENERATOR SEQ_CHRIST_CODE;
CREATE GENERATOR SEQ_CHRIST_MEMBER;
CREATE GENERATOR SEQ_EDU_CODE;
CREATE GENERATOR SEQ_EDU_SETUP;
CREATE GENERATOR SEQ_FINANCE_IMPORT;
CREATE GENERATOR SEQ_FINANCE_EXPENSE;
CREATE GENERATOR SEQ_ORG_MASTER;
CREATE GENERATOR SEQ_ORG_POSITION;
CREATE GENERATOR SEQ_ORG_DEPART;
CREATE GENERATOR SEQ_WORSHIP_WORSHIP_SYS;
CREATE GENERATOR DV_SEQ_A22B0902_CODE_DATA;
CREATE GENERATOR DV_SEQ_A22B08_BIZCOMPANY_INFO;

/* ==== Code tables: code groups, codes, settings codes ==== */

/* Code groups; CHRIST_CODE.CD_CDD_FK refers to CDD_SEQ. */
CREATE TABLE CHRIST_CODE_DEFINE (
    CDD_SEQ                            INTEGER NOT NULL,
    CDD_CODE                           VARCHAR(50),
    CDD_TEXT                           VARCHAR(200),
    CDD_VALUE                          VARCHAR(300),
    CDD_TYPE                           INTEGER,
    CDD_MAX_DEPTH                      INTEGER,
    CDD_SORT_NO                        INTEGER,
    CDD_TABLE_NAME                     VARCHAR(100),
    CDD_USED                           SMALLINT,
    CDD_DELETED                        SMALLINT,
    CCD_CAN_MODY                       SMALLINT,
    CCD_CAN_USED                       SMALLINT,
    CCD_CAN_DELETE                     SMALLINT,
    CCD_CAN_PDELETE                    SMALLINT,
    CCD_CAN_MODY_TEXT                  SMALLINT,
    CCD_CAN_VIEW_VALUE                 SMALLINT,
    CCD_CAN_MODY_VALUE                 SMALLINT,
    CCD_CAN_VIEW_CODE                  SMALLINT,
    CCD_CAN_MODY_CODE                  SMALLINT,
    CCD_CAN_ADD_CODE_DATA              SMALLINT,
    CCD_CAN_SORT_DATA                  SMALLINT,
    CCD_PARENT_CCD_SEQ                 INTEGER,
    CCD_TREE_DEPTH                     INTEGER,
    CCD_USING_YEAR                     INTEGER,
    CCD_CD_TO_PARENT_CD_SEQ            INTEGER,
    CCD_SHOW_MANAGE                    SMALLINT,
    CCD_USE_D1                         SMALLINT,
    CCD_USE_D2                         SMALLINT,
    CCD_USE_D3                         SMALLINT,
    CONSTRAINT PK_CHRIST_CODE_DEFINE PRIMARY KEY (CDD_SEQ)
);

/* Codes in up to three levels (CD_D1..CD_D3 hold the seq of each level). */
CREATE TABLE CHRIST_CODE (
    CD_SEQ                             INTEGER NOT NULL,
    CD_CODE                            VARCHAR(100),
    CD_CDD_FK                          INTEGER,
    CD_TEXT                            VARCHAR(200),
    CD_VALUE                           VARCHAR(300),
    CD_SORT_NO                         INTEGER,
    CD_USED                            SMALLINT,
    CD_DELETED                         SMALLINT,
    CD_REG_TIMESTAMP                   TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    CD_MODY_TIMESTAMP                  TIMESTAMP,
    CD_PARENT_CD_SEQ                   INTEGER,
    CD_TREE_DEPTH                      INTEGER,
    CD_USING_YEAR                      INTEGER,
    CD_CAN_DELETE                      SMALLINT DEFAULT 1 NOT NULL,
    CD_CAN_MODY                        SMALLINT DEFAULT 1 NOT NULL,
    CD_D1                              INTEGER,
    CD_D2                              INTEGER,
    CD_D3                              INTEGER,
    CD_SYSTEM                          SMALLINT,
    CD_DONATE                          SMALLINT,
    CD_D4                              INTEGER,
    CD_OPTION1                         BLOB SUB_TYPE TEXT,
    CD_OPTION2                         BLOB SUB_TYPE TEXT,
    CD_OPTION3                         BLOB SUB_TYPE TEXT,
    CD_OPTION1_CNT                     INTEGER,
    CD_OPTION2_CNT                     INTEGER,
    CD_OPTION3_CNT                     INTEGER,
    CD_OPTION1_USE                     SMALLINT,
    CD_OPTION2_USE                     SMALLINT,
    CD_OPTION3_USE                     SMALLINT,
    CONSTRAINT PK_CHRIST_CODE PRIMARY KEY (CD_SEQ)
);

/* Education codes, same shape as CHRIST_CODE. */
CREATE TABLE EDU_CODE (
    CD_SEQ                             INTEGER NOT NULL,
    CD_CODE                            VARCHAR(100),
    CD_CDD_FK                          INTEGER,
    CD_TEXT                            VARCHAR(200),
    CD_VALUE                           VARCHAR(300),
    CD_SORT_NO                         INTEGER,
    CD_USED                            SMALLINT,
    CD_DELETED                         SMALLINT,
    CD_REG_TIMESTAMP                   TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    CD_MODY_TIMESTAMP                  TIMESTAMP,
    CD_PARENT_CD_SEQ                   INTEGER,
    CD_TREE_DEPTH                      INTEGER,
    CD_USING_YEAR                      INTEGER,
    CD_CAN_DELETE                      SMALLINT DEFAULT 1 NOT NULL,
    CD_CAN_MODY                        SMALLINT DEFAULT 1 NOT NULL,
    CD_D1                              INTEGER,
    CD_D2                              INTEGER,
    CD_D3                              INTEGER,
    CD_SYSTEM                          SMALLINT,
    CD_DONATE                          SMALLINT,
    CD_OPTION1                         BLOB SUB_TYPE TEXT,
    CD_OPTION2                         BLOB SUB_TYPE TEXT,
    CD_OPTION3                         BLOB SUB_TYPE TEXT,
    CD_OPTION1_CNT                     INTEGER,
    CD_OPTION2_CNT                     INTEGER,
    CD_OPTION3_CNT                     INTEGER,
    CD_OPTION1_USE                     SMALLINT,
    CD_OPTION2_USE                     SMALLINT,
    CD_OPTION3_USE                     SMALLINT,
    CONSTRAINT PK_EDU_CODE PRIMARY KEY (CD_SEQ)
);

/* Settings by code (CD_CODE), e.g. notices and stored certification data. */
CREATE TABLE CODE_DEFINE (
    CD_CODE                            VARCHAR(100) NOT NULL,
    CD_TEXT                            VARCHAR(200),
    CD_VALUE                           VARCHAR(300),
    CD_COMMENT                         VARCHAR(1000),
    CD_DATE                            DATE,
    CD_TIMESTAMP                       TIMESTAMP,
    CD_USED                            SMALLINT,
    CD_SORT                            INTEGER,
    CD_ADD_VAR1                        VARCHAR(200),
    CD_ADD_VAR2                        VARCHAR(200),
    CD_ADD_VAR3                        VARCHAR(200),
    CD_ADD_INT1                        INTEGER,
    CD_ADD_INT2                        INTEGER,
    CD_ADD_INT3                        INTEGER,
    CD_ADD_BIG1                        BIGINT,
    CD_ADD_BIG2                        BIGINT,
    CD_ADD_BOL1                        SMALLINT,
    CD_ADD_BOL2                        SMALLINT,
    CD_ADD_BOL3                        SMALLINT,
    CD_ADD_BOB1                        BLOB SUB_TYPE TEXT,
    CD_ADD_BOB2                        BLOB SUB_TYPE TEXT,
    CD_ADD_BOB3                        BLOB SUB_TYPE BINARY,
    CONSTRAINT PK_CODE_DEFINE PRIMARY KEY (CD_CODE)
);

/* ==== Members and member history ==== */

CREATE TABLE CHRIST_MEMBER (
    CM_SEQ                             BIGINT NOT NULL,
    CM_ADDRESS                         VARCHAR(200),
    CM_ADD_BINARY                      BLOB SUB_TYPE BINARY,
    CM_AGREE_EMAIL                     SMALLINT,
    CM_AGREE_SMS                       SMALLINT,
    CM_BANABA_CM_ID                    BIGINT,
    CM_BANABA_NAME                     VARCHAR(100),
    CM_BIRTHDAY                        VARCHAR(10),
    CM_BIRTHDAYN                       INTEGER,
    CM_BIRTHDAY_CODE                   VARCHAR(50),
    CM_BIRTHDAY_TYPE                   VARCHAR(100),
    CM_CERTIFICATE                     VARCHAR(100),
    CM_CHRIST_CAREER                   VARCHAR(100),
    CM_CHRIST_CAREER_ID                INTEGER,
    CM_CHRIST_FAMILY_RELATION          VARCHAR(100),
    CM_CHRIST_FAMILY_RELATION_TXT      VARCHAR(100),
    CM_CHRIST_HOLD_CODE                BIGINT,
    CM_CHRIST_HOLD_NAME                VARCHAR(100),
    CM_CODE                            VARCHAR(50),
    CM_DUTY                            VARCHAR(100),
    CM_DUTY_CHRIST                     VARCHAR(100),
    CM_DUTY_CHRIST_ID                  INTEGER,
    CM_DUTY_CHURCH                     VARCHAR(100),
    CM_DUTY_CHURCH_ID                  INTEGER,
    CM_DUTY_DATE                       DATE,
    CM_DUTY_TXT                        VARCHAR(100),
    CM_EDU                             VARCHAR(100),
    CM_EDU_DATE                        DATE,
    CM_EDU_SCHOOL_NAME                 VARCHAR(100),
    CM_EDU_SPECIALTY                   VARCHAR(100),
    CM_EDU_TXT                         VARCHAR(100),
    CM_EMAIL_DOMAIN                    VARCHAR(100),
    CM_EMAIL_ID                        VARCHAR(100),
    CM_FAMILY_INOUT_HISTORY            INTEGER,
    CM_FAMILY_MASTER_CM_SEQ            BIGINT,
    CM_FAMILY_PARTHER_CM_NAME          VARCHAR(100),
    CM_FAMILY_PARTHER_CM_SEQ           BIGINT,
    CM_FR_101                          BIGINT,
    CM_FR_102                          BIGINT,
    CM_FR_201                          BIGINT,
    CM_FR_202                          BIGINT,
    CM_FR_203                          BIGINT,
    CM_FR_204                          BIGINT,
    CM_FR_205                          BIGINT,
    CM_FR_206                          BIGINT,
    CM_FR_207                          BIGINT,
    CM_FR_208                          BIGINT,
    CM_FR_209                          BIGINT,
    CM_FR_210                          BIGINT,
    CM_FR_211                          BIGINT,
    CM_FR_212                          BIGINT,
    CM_FR_213                          BIGINT,
    CM_FR_214                          BIGINT,
    CM_FR_215                          BIGINT,
    CM_FR_301                          BIGINT,
    CM_FR_302                          BIGINT,
    CM_FR_401                          BIGINT,
    CM_FR_402                          BIGINT,
    CM_FR_403                          BIGINT,
    CM_FR_404                          BIGINT,
    CM_FR_405                          BIGINT,
    CM_FR_406                          BIGINT,
    CM_FR_407                          BIGINT,
    CM_FR_408                          BIGINT,
    CM_FR_409                          BIGINT,
    CM_FR_410                          BIGINT,
    CM_FR_411                          BIGINT,
    CM_FR_412                          BIGINT,
    CM_FR_413                          BIGINT,
    CM_FR_414                          BIGINT,
    CM_FR_415                          BIGINT,
    CM_GENDER                          VARCHAR(20),
    CM_GENDER_CODE                     VARCHAR(50),
    CM_GIFT                            INTEGER,
    CM_GIFT_TXT                        VARCHAR(100),
    CM_GRADE                           VARCHAR(100),
    CM_GRADE_CHRIST                    VARCHAR(100),
    CM_GRADE_CHRIST_ID                 INTEGER,
    CM_GRADE_CHURCH                    VARCHAR(100),
    CM_GRADE_CHURCH_ID                 INTEGER,
    CM_GRADE_DATE                      DATE,
    CM_GRADE_TXT                       VARCHAR(100),
    CM_HAVE_CAR                        VARCHAR(100),
    CM_HAVE_CAR_NUMBER                 VARCHAR(100),
    CM_HAVE_CAR_TYPE                   INTEGER,
    CM_HP_NO_F                         VARCHAR(10),
    CM_HP_NO_L                         VARCHAR(10),
    CM_HP_NO_M                         VARCHAR(10),
    CM_ISCHRIST                        SMALLINT,
    CM_IS_DELETED                      SMALLINT,
    CM_JOB_ADDRESS                     VARCHAR(200),
    CM_JOB_COMPANY_NAME                VARCHAR(100),
    CM_JOB_DETAIL                      VARCHAR(100),
    CM_JOB_DUTY                        VARCHAR(100),
    CM_JOB_DUTY_TXT                    VARCHAR(100),
    CM_JOB_EMAIL_DOMAIN                VARCHAR(100),
    CM_JOB_EMAIL_ID                    VARCHAR(100),
    CM_JOB_MEMO                        VARCHAR(1000),
    CM_JOB_POST_NO_F                   VARCHAR(10),
    CM_JOB_POST_NO_L                   VARCHAR(10),
    CM_JOB_STREET                      VARCHAR(200),
    CM_JOB_TEL_NO                      VARCHAR(50),
    CM_JOB_TYPE                        VARCHAR(100),
    CM_JOB_TYPE_TXT                    VARCHAR(100),
    CM_LEVEL                           SMALLINT,
    CM_MARRIED                         VARCHAR(100),
    CM_MARRIED_DATE                    DATE,
    CM_MARRIED_TXT                     VARCHAR(100),
    CM_MEMO                            VARCHAR(2000),
    CM_MODY_DATETIME                   TIMESTAMP,
    CM_NAME                            VARCHAR(100),
    CM_NAME_FAST                       VARCHAR(100),
    CM_NAME_LAST                       VARCHAR(100),
    CM_PHOTO_ID_NAME                   VARCHAR(100),
    CM_PHOTO_ID_PATH                   VARCHAR(200),
    CM_PHOTO_SUB_NAME                  VARCHAR(100),
    CM_PHOTO_SUB_PATH                  VARCHAR(200),
    CM_POSITION                        VARCHAR(100),
    CM_POSITION_TXT                    VARCHAR(100),
    CM_POST_NO_F                       VARCHAR(10),
    CM_POST_NO_L                       VARCHAR(10),
    CM_POST_ZONECODE                   VARCHAR(10),
    CM_PREVIOUS_CHURCH_NAME            VARCHAR(100),
    CM_PREVIOUS_CHURCH_PASTOR          VARCHAR(100),
    CM_PW                              VARCHAR(50),
    CM_REGISTER_DATETIME               TIMESTAMP,
    CM_REGSTER_GUIDE_ID                BIGINT,
    CM_REGSTER_GUIDE_NAME              VARCHAR(100),
    CM_REGSTER_REASON                  VARCHAR(100),
    CM_REGSTER_REASON_ID               INTEGER,
    CM_REG_DATETIME                    TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    CM_RESIDENCE_HOME                  VARCHAR(100),
    CM_RESIDENCE_HOME_CODE             VARCHAR(50),
    CM_RESIDENCE_TYPE                  VARCHAR(100),
    CM_RESIDENCE_TYPE_CODE             VARCHAR(50),
    CM_SOCIALNUMBER                    VARCHAR(50),
    CM_STATUS                          VARCHAR(100),
    CM_STATUS_TXT                      VARCHAR(100),
    CM_STREET                          VARCHAR(200),
    CM_TEL_NO                          VARCHAR(50),
    CM_TYPE                            VARCHAR(100),
    CM_TYPE_SUB                        VARCHAR(100),
    CM_TYPE_SUB_TXT                    VARCHAR(100),
    CM_TYPE_TXT                        VARCHAR(100),
    CONSTRAINT PK_CHRIST_MEMBER PRIMARY KEY (CM_SEQ)
);

CREATE TABLE CHRIST_DUTY_HISTORY (
    CDH_UID                            VARCHAR(50) NOT NULL,
    CDH_ACCEPT_DATE                    DATE,
    CDH_ADD_BIG                        BIGINT,
    CDH_ADD_BOL1                       SMALLINT,
    CDH_ADD_BOL2                       SMALLINT,
    CDH_ADD_INT1                       INTEGER,
    CDH_ADD_INT2                       INTEGER,
    CDH_ADD_INT3                       INTEGER,
    CDH_ADD_VAR1                       VARCHAR(100),
    CDH_ADD_VAR2                       VARCHAR(100),
    CDH_ADD_VAR3                       VARCHAR(100),
    CDH_CHURCH                         VARCHAR(100),
    CDH_CHURCH_ID                      INTEGER,
    CDH_CM_NAME                        VARCHAR(100),
    CDH_CM_SEQ                         BIGINT,
    CDH_DELETED                        SMALLINT DEFAULT 0,
    CDH_DUTY                           VARCHAR(50),
    CDH_DUTY_TXT                       VARCHAR(100),
    CDH_LV_SEQ                         INTEGER,
    CDH_MODY_DATETIME                  TIMESTAMP,
    CDH_MOD_ADMIN_SEQ                  INTEGER,
    CDH_MOD_CM_SEQ                     BIGINT,
    CDH_PASTOR                         VARCHAR(100),
    CDH_PASTOR_ID                      INTEGER,
    CDH_POSITION                       VARCHAR(50),
    CDH_POSITION_TXT                   VARCHAR(100),
    CDH_REGISTER_DATETIME              TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    CDH_REG_ADMIN_SEQ                  INTEGER,
    CDH_REG_CM_SEQ                     BIGINT,
    CONSTRAINT PK_CHRIST_DUTY_HISTORY PRIMARY KEY (CDH_UID)
);

CREATE TABLE CHRIST_GRADE_HISTORY (
    CGH_UID                            VARCHAR(50) NOT NULL,
    CGH_ACCEPT_DATE                    DATE,
    CGH_ADD_BIG                        BIGINT,
    CGH_ADD_BOL1                       SMALLINT,
    CGH_ADD_BOL2                       SMALLINT,
    CGH_ADD_INT1                       INTEGER,
    CGH_ADD_INT2                       INTEGER,
    CGH_ADD_INT3                       INTEGER,
    CGH_ADD_VAR1                       VARCHAR(100),
    CGH_ADD_VAR2                       VARCHAR(100),
    CGH_ADD_VAR3                       VARCHAR(100),
    CGH_CHURCH                         VARCHAR(100),
    CGH_CHURCH_ID                      INTEGER,
    CGH_CM_NAME                        VARCHAR(100),
    CGH_CM_SEQ                         BIGINT,
    CGH_DELETED                        SMALLINT DEFAULT 0,
    CGH_GRADE                          VARCHAR(50),
    CGH_GRADE_TXT                      VARCHAR(100),
    CGH_LV_SEQ                         INTEGER,
    CGH_MODY_DATETIME                  TIMESTAMP,
    CGH_MOD_ADMIN_SEQ                  INTEGER,
    CGH_MOD_CM_SEQ                     BIGINT,
    CGH_PASTOR                         VARCHAR(100),
    CGH_PASTOR_ID                      INTEGER,
    CGH_REGISTER_DATETIME              TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    CGH_REG_ADMIN_SEQ                  INTEGER,
    CGH_REG_CM_SEQ                     BIGINT,
    CONSTRAINT PK_CHRIST_GRADE_HISTORY PRIMARY KEY (CGH_UID)
);

CREATE TABLE CHRIST_ORGANIZATION_HISTORY (
    COH_ACCEPT_DATE                    DATE,
    COH_ACCEPT_YEAR                    INTEGER,
    COH_ADD_BIG                        BIGINT,
    COH_ADD_BOL1                       SMALLINT,
    COH_ADD_BOL2                       SMALLINT,
    COH_ADD_INT1                       INTEGER,
    COH_ADD_INT2                       INTEGER,
    COH_ADD_INT3                       INTEGER,
    COH_ADD_VAR1                       VARCHAR(100),
    COH_ADD_VAR2                       VARCHAR(100),
    COH_ADD_VAR3                       VARCHAR(100),
    COH_CM_ADDRESS                     VARCHAR(200),
    COH_CM_BIRTHDAY                    VARCHAR(10),
    COH_CM_DUTY                        VARCHAR(100),
    COH_CM_GENDER                      VARCHAR(100),
    COH_CM_GRADE                       VARCHAR(100),
    COH_CM_HOLD                        VARCHAR(100),
    COH_CM_HOLD_SEQ                    BIGINT,
    COH_CM_HP                          VARCHAR(50),
    COH_CM_NAME                        VARCHAR(100),
    COH_CM_POSITION                    VARCHAR(100),
    COH_CM_SEQ                         BIGINT,
    COH_COMMENT                        VARCHAR(1000),
    COH_DELETED                        SMALLINT,
    COH_LV_SEQ                         INTEGER,
    COH_MODY_DATETIME                  TIMESTAMP,
    COH_MOD_ADMIN_SEQ                  INTEGER,
    COH_MOD_CM_SEQ                     BIGINT,
    COH_ORGANIZATION_ID                INTEGER,
    COH_ORGANIZATION_NAME              VARCHAR(100),
    COH_POSITION_ID                    INTEGER,
    COH_POSITION_NAME                  VARCHAR(100),
    COH_REGISTER_DATETIME              TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    COH_REG_ADMIN_SEQ                  INTEGER,
    COH_REG_CM_SEQ                     BIGINT,
    COH_SORT_NO                        INTEGER,
    COH_TYPE                           INTEGER,
    COH_TYPE_NAME                      VARCHAR(100)
);

CREATE TABLE CHRIST_ATTEND_HISTORY (
    CAH_ACCEPT_DATE                    DATE,
    CAH_ACCEPT_DAY                     INTEGER,
    CAH_ACCEPT_MONTH                   INTEGER,
    CAH_ACCEPT_TIME                    TIME,
    CAH_ACCEPT_WEEKDAY                 INTEGER,
    CAH_ACCEPT_YEAR                    INTEGER,
    CAH_ADD_BOL1                       SMALLINT,
    CAH_ADD_BOL2                       SMALLINT,
    CAH_CHECK_TYPE                     VARCHAR(50),
    CAH_CHECK_USER                     VARCHAR(50),
    CAH_CHK_ATTEND_0                   SMALLINT,
    CAH_CHK_ATTEND_1                   SMALLINT,
    CAH_CHK_ATTEND_2                   SMALLINT,
    CAH_CHK_ATTEND_3                   SMALLINT,
    CAH_CHK_ATTEND_4                   SMALLINT,
    CAH_CHK_ATTEND_5                   SMALLINT,
    CAH_CHK_ATTEND_6                   SMALLINT,
    CAH_CHK_ATTEND_7                   SMALLINT,
    CAH_CHK_ATTEND_8                   SMALLINT,
    CAH_CHK_ATTEND_9                   SMALLINT,
    CAH_CHK_ATTEND_10                  SMALLINT,
    CAH_CHK_ATTEND_11                  SMALLINT,
    CAH_CHK_ATTEND_12                  SMALLINT,
    CAH_CM_NAME                        VARCHAR(100),
    CAH_CM_SEQ                         BIGINT,
    CAH_COMMENT                        VARCHAR(1000),
    CAH_DELETED                        SMALLINT,
    CAH_LV_SEQ                         INTEGER,
    CAH_MODY_DATETIME                  TIMESTAMP,
    CAH_MOD_ADMIN_SEQ                  INTEGER,
    CAH_MOD_CM_SEQ                     BIGINT,
    CAH_REGISTER_DATETIME              TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    CAH_REG_ADMIN_SEQ                  INTEGER,
    CAH_REG_CM_SEQ                     BIGINT,
    CAH_SORT_NO                        INTEGER,
    CAH_WORWHIP_TYPE                   INTEGER,
    CAH_WORWHIP_TYPE_NAME              VARCHAR(100)
);

/* As the program defines it in DbCmdHelper_DB_INIT (BOOLEAN there: a 0/1 SMALLINT). */
CREATE TABLE CHRIST_DUTY (
    CD_SORT                            INTEGER,
    CD_CM_FK                           BIGINT,
    CD_FK                              INTEGER NOT NULL,
    CD_SUB_FK                          INTEGER,
    CD_DATE                            DATE,
    CD_OUT_DATE                        DATE,
    CD_PLACE                           VARCHAR(100),
    CD_HOST                            VARCHAR(100),
    CD_DELETED                         INTEGER,
    CD_REG_DATE                        TIMESTAMP DEFAULT CURRENT_TIMESTAMP NOT NULL,
    CD_REG_ADMIN                       VARCHAR(50) NOT NULL,
    CD_MOD_DATE                        TIMESTAMP,
    CD_MOD_ADMIN                       VARCHAR(50)
);

/* As the program defines it in DbCmdHelper_DB_INIT (BOOLEAN there: a 0/1 SMALLINT). */
CREATE TABLE CHRIST_GRADE (
    CG_SORT                            INTEGER,
    CG_CM_FK                           BIGINT,
    CG_FK                              INTEGER NOT NULL,
    CG_SUB_FK                          INTEGER,
    CG_DATE                            DATE,
    CG_PLACE                           VARCHAR(100),
    CG_HOST                            VARCHAR(100),
    CG_DELETED                         SMALLINT DEFAULT 0,
    CG_REG_DATE                        TIMESTAMP DEFAULT CURRENT_TIMESTAMP NOT NULL,
    CG_REG_ADMIN                       VARCHAR(50) NOT NULL,
    CG_MOD_DATE                        TIMESTAMP,
    CG_MOD_ADMIN                       VARCHAR(50)
);

/* ==== Worship services, attendance and their statistics ==== */

CREATE TABLE CHRIST_WORSHIP_SYS (
    CWS_SEQ                            INTEGER NOT NULL,
    CWS_CODE                           VARCHAR(50),
    CWS_CT                             INTEGER,
    CWS_DATE_FROM                      DATE,
    CWS_DATE_TO                        DATE,
    CWS_MODY_DATE                      TIMESTAMP,
    CWS_NAME                           VARCHAR(100),
    CWS_PLACE                          VARCHAR(100),
    CWS_REG_DATE                       TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    CWS_SORT                           INTEGER,
    CWS_TIME_FROM                      TIME,
    CWS_TIME_READY                     TIME,
    CWS_TIME_TO                        TIME,
    CWS_TYPE                           VARCHAR(50),
    CWS_UID                            VARCHAR(50),
    CWS_USED                           SMALLINT,
    CWS_WM0                            SMALLINT,
    CWS_WM1                            SMALLINT,
    CWS_WM2                            SMALLINT,
    CWS_WM3                            SMALLINT,
    CWS_WM4                            SMALLINT,
    CWS_WM5                            SMALLINT,
    CWS_WM6                            SMALLINT,
    CWS_WT                             VARCHAR(20),
    CONSTRAINT PK_CHRIST_WORSHIP_SYS PRIMARY KEY (CWS_SEQ)
);

CREATE TABLE CHRIST_WORSHIP_ATT_CHK (
    CWC_UID                            VARCHAR(50) NOT NULL,
    CWC_CHK                            INTEGER,
    CWC_CWS_SEQ                        INTEGER,
    CWC_D                              SMALLINT,
    CWC_DATE                           DATE,
    CWC_M                              SMALLINT,
    CWC_MOD                            TIMESTAMP,
    CWC_REG                            TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    CWC_SC1                            SMALLINT,
    CWC_SC2                            SMALLINT,
    CWC_SC3                            SMALLINT,
    CWC_SV1                            VARCHAR(100),
    CWC_SV2                            VARCHAR(100),
    CWC_SV3                            VARCHAR(100),
    CWC_TT                             INTEGER,
    CWC_W                              SMALLINT,
    CWC_WEEK                           SMALLINT,
    CWC_YEAR                           SMALLINT,
    CONSTRAINT PK_CHRIST_WORSHIP_ATT_CHK PRIMARY KEY (CWC_UID)
);

CREATE TABLE LOCALWORSHIP (
    LW_NO                              BIGINT NOT NULL,
    LW_BIBLE1                          VARCHAR(100),
    LW_BIBLE1_TXT                      VARCHAR(100),
    LW_BIBLE2                          VARCHAR(100),
    LW_BIBLE2_TXT                      VARCHAR(100),
    LW_BIBLE_F_TXT                     VARCHAR(100),
    LW_BIBLE_JANG                      VARCHAR(100),
    LW_BIBLE_JUL_E                     VARCHAR(100),
    LW_BIBLE_JUL_S                     VARCHAR(100),
    LW_CCM                             VARCHAR(100),
    LW_CM                              BIGINT,
    LW_CM_NAME                         VARCHAR(100),
    LW_COMMENT                         VARCHAR(2000),
    LW_DATE                            TIMESTAMP,
    LW_DATE_END                        TIMESTAMP,
    LW_DELETED                         SMALLINT DEFAULT 0,
    LW_DETAIL                          VARCHAR(4000),
    LW_LEADER                          VARCHAR(200),
    LW_MEMBER                          VARCHAR(1000),
    LW_MODY_TIMESTAMP                  TIMESTAMP,
    LW_ORG_CODE                        VARCHAR(50),
    LW_ORG_NAME                        VARCHAR(100),
    LW_ORG_NAME_TREE                   VARCHAR(100),
    LW_ORG_TYPE                        VARCHAR(100),
    LW_ORG_YEAR                        INTEGER,
    LW_REG_TIMESTAMP                   TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    LW_REQ_ADDRESS                     VARCHAR(200),
    LW_REQ_DATE                        DATE,
    LW_REQ_TEL                         VARCHAR(100),
    LW_REQ_TITLE                       VARCHAR(100),
    LW_SECTION                         VARCHAR(100),
    LW_SECTION_TXT                     VARCHAR(100),
    LW_STATUS                          INTEGER,
    LW_STATUS_TXT                      VARCHAR(100),
    LW_TITLE                           VARCHAR(100),
    LW_TYPE                            VARCHAR(100),
    LW_TYPE_TXT                        VARCHAR(100),
    CONSTRAINT PK_LOCALWORSHIP PRIMARY KEY (LW_NO)
);

/* Count of each weekday per month, filled by the program. */
CREATE TABLE SYS_WEEKCOUNT_MONTH (
    S_UID                              VARCHAR(20) NOT NULL,
    S_YEAR                             INTEGER,
    S_MONTH                            INTEGER,
    W_SUM                              INTEGER,
    W0                                 INTEGER,
    W1                                 INTEGER,
    W2                                 INTEGER,
    W3                                 INTEGER,
    W4                                 INTEGER,
    W5                                 INTEGER,
    W6                                 INTEGER,
    CONSTRAINT PK_SYS_WEEKCOUNT_MONTH PRIMARY KEY (S_UID)
);

/* Count of each weekday per year, filled by the program. */
CREATE TABLE SYS_WEEKCOUNT_YEAR (
    U_YEAR                             INTEGER NOT NULL,
    W_SUM                              INTEGER,
    W0                                 INTEGER,
    W1                                 INTEGER,
    W2                                 INTEGER,
    W3                                 INTEGER,
    W4                                 INTEGER,
    W5                                 INTEGER,
    W6                                 INTEGER,
    CONSTRAINT PK_SYS_WEEKCOUNT_YEAR PRIMARY KEY (U_YEAR)
);

/* Attendance statistics per member and service, rebuilt by the program. */
CREATE TABLE DVC_LV1_ATTMON (
    C_UID                              VARCHAR(50) NOT NULL,
    CM_SEQ                             BIGINT,
    CM_NAME                            VARCHAR(100),
    CWS_SEQ                            INTEGER,
    CWS_NAME                           VARCHAR(100),
    C_DATE                             INTEGER,
    C_TT                               INTEGER,
    C_M1                               INTEGER,
    C_M2                               INTEGER,
    C_M3                               INTEGER,
    C_M4                               INTEGER,
    C_M5                               INTEGER,
    C_M6                               INTEGER,
    C_M7                               INTEGER,
    C_M8                               INTEGER,
    C_M9                               INTEGER,
    C_M10                              INTEGER,
    C_M11                              INTEGER,
    C_M12                              INTEGER,
    CONSTRAINT PK_DVC_LV1_ATTMON PRIMARY KEY (C_UID)
);

/* Attendance statistics per service and day, rebuilt by the program. */
CREATE TABLE DVC_LV1_ATT_WORSHIP (
    AT_DAY                             DATE NOT NULL,
    AT_CWS_SEQ                         INTEGER NOT NULL,
    AT_COUNT                           INTEGER,
    AT_TOTAL                           INTEGER,
    AT_RATE                            INTEGER,
    AT_CHK_ON                          INTEGER,
    AT_CHK_OFF                         INTEGER,
    AT_CHK_ON_RATE                     INTEGER,
    AT_CHK_OFF_RATE                    INTEGER,
    CONSTRAINT PK_DVC_LV1_ATT_WORSHIP PRIMARY KEY (AT_DAY, AT_CWS_SEQ)
);

/* Attendance statistics per service and year, rebuilt by the program. */
CREATE TABLE DVC_LV2_ATT_WORSHIP (
    AT_YEAR                            INTEGER NOT NULL,
    AT_CWS_SEQ                         INTEGER NOT NULL,
    AT_M1_DAYS                         INTEGER,
    AT_M1_CHK                          INTEGER,
    AT_M1_CNT                          INTEGER,
    AT_M1_RATE                         INTEGER,
    AT_M2_DAYS                         INTEGER,
    AT_M2_CHK                          INTEGER,
    AT_M2_CNT                          INTEGER,
    AT_M2_RATE                         INTEGER,
    AT_M3_DAYS                         INTEGER,
    AT_M3_CHK                          INTEGER,
    AT_M3_CNT                          INTEGER,
    AT_M3_RATE                         INTEGER,
    AT_M4_DAYS                         INTEGER,
    AT_M4_CHK                          INTEGER,
    AT_M4_CNT                          INTEGER,
    AT_M4_RATE                         INTEGER,
    AT_M5_DAYS                         INTEGER,
    AT_M5_CHK                          INTEGER,
    AT_M5_CNT                          INTEGER,
    AT_M5_RATE                         INTEGER,
    AT_M6_DAYS                         INTEGER,
    AT_M6_CHK                          INTEGER,
    AT_M6_CNT                          INTEGER,
    AT_M6_RATE                         INTEGER,
    AT_M7_DAYS                         INTEGER,
    AT_M7_CHK                          INTEGER,
    AT_M7_CNT                          INTEGER,
    AT_M7_RATE                         INTEGER,
    AT_M8_DAYS                         INTEGER,
    AT_M8_CHK                          INTEGER,
    AT_M8_CNT                          INTEGER,
    AT_M8_RATE                         INTEGER,
    AT_M9_DAYS                         INTEGER,
    AT_M9_CHK                          INTEGER,
    AT_M9_CNT                          INTEGER,
    AT_M9_RATE                         INTEGER,
    AT_M10_DAYS                        INTEGER,
    AT_M10_CHK                         INTEGER,
    AT_M10_CNT                         INTEGER,
    AT_M10_RATE                        INTEGER,
    AT_M11_DAYS                        INTEGER,
    AT_M11_CHK                         INTEGER,
    AT_M11_CNT                         INTEGER,
    AT_M11_RATE                        INTEGER,
    AT_M12_DAYS                        INTEGER,
    AT_M12_CHK                         INTEGER,
    AT_M12_CNT                         INTEGER,
    AT_M12_RATE                        INTEGER,
    AT_YY_DAYS                         INTEGER,
    AT_YY_CHK                          INTEGER,
    AT_YY_CNT                          INTEGER,
    AT_YY_RATE                         INTEGER,
    CONSTRAINT PK_DVC_LV2_ATT_WORSHIP PRIMARY KEY (AT_YEAR, AT_CWS_SEQ)
);

/* ==== Members and member history ==== */

/* New-member counts per year, rebuilt by the program. */
CREATE TABLE DVC_LV1_CM_NEW_YEAR (
    C_YY                               INTEGER NOT NULL,
    C_DAYS                             INTEGER,
    C_TT                               INTEGER,
    C_M1                               INTEGER,
    C_M2                               INTEGER,
    C_M3                               INTEGER,
    C_M4                               INTEGER,
    C_M5                               INTEGER,
    C_M6                               INTEGER,
    C_M7                               INTEGER,
    C_M8                               INTEGER,
    C_M9                               INTEGER,
    C_M10                              INTEGER,
    C_M11                              INTEGER,
    C_M12                              INTEGER,
    CONSTRAINT PK_DVC_LV1_CM_NEW_YEAR PRIMARY KEY (C_YY)
);

/* New-member counts per month and day, rebuilt by the program. */
CREATE TABLE DVC_LV1_CM_NEW_MONTH (
    C_UID                              VARCHAR(10) NOT NULL,
    C_YY                               INTEGER,
    C_MM                               INTEGER,
    C_DAYS                             INTEGER,
    C_TT                               INTEGER,
    C_D1                               INTEGER,
    C_D2                               INTEGER,
    C_D3                               INTEGER,
    C_D4                               INTEGER,
    C_D5                               INTEGER,
    C_D6                               INTEGER,
    C_D7                               INTEGER,
    C_D8                               INTEGER,
    C_D9                               INTEGER,
    C_D10                              INTEGER,
    C_D11                              INTEGER,
    C_D12                              INTEGER,
    C_D13                              INTEGER,
    C_D14                              INTEGER,
    C_D15                              INTEGER,
    C_D16                              INTEGER,
    C_D17                              INTEGER,
    C_D18                              INTEGER,
    C_D19                              INTEGER,
    C_D20                              INTEGER,
    C_D21                              INTEGER,
    C_D22                              INTEGER,
    C_D23                              INTEGER,
    C_D24                              INTEGER,
    C_D25                              INTEGER,
    C_D26                              INTEGER,
    C_D27                              INTEGER,
    C_D28                              INTEGER,
    C_D29                              INTEGER,
    C_D30                              INTEGER,
    C_D31                              INTEGER,
    CONSTRAINT PK_DVC_LV1_CM_NEW_MONTH PRIMARY KEY (C_UID)
);

/* ==== Organization: departments, positions, yearly organizations and members ==== */

CREATE TABLE ORGANIZATION_MASTER (
    OM_SEQ                             INTEGER NOT NULL,
    OM_ALLOCATED_BUDGET                BIGINT,
    OM_ALLOCATED_BUDGET_01             INTEGER,
    OM_ALLOCATED_BUDGET_02             INTEGER,
    OM_ALLOCATED_BUDGET_03             INTEGER,
    OM_ALLOCATED_BUDGET_04             INTEGER,
    OM_ALLOCATED_BUDGET_05             INTEGER,
    OM_ALLOCATED_BUDGET_06             INTEGER,
    OM_ALLOCATED_BUDGET_07             INTEGER,
    OM_ALLOCATED_BUDGET_08             INTEGER,
    OM_ALLOCATED_BUDGET_09             INTEGER,
    OM_ALLOCATED_BUDGET_10             INTEGER,
    OM_ALLOCATED_BUDGET_11             INTEGER,
    OM_ALLOCATED_BUDGET_12             INTEGER,
    OM_ALLOCATED_BUDGET_13             INTEGER,
    OM_ALLOCATED_BUDGET_COMMENT        VARCHAR(1000),
    OM_ALLOCATED_BUDGET_COMMENT_01     VARCHAR(100),
    OM_ALLOCATED_BUDGET_COMMENT_02     VARCHAR(100),
    OM_ALLOCATED_BUDGET_COMMENT_03     VARCHAR(100),
    OM_ALLOCATED_BUDGET_COMMENT_04     VARCHAR(100),
    OM_ALLOCATED_BUDGET_COMMENT_05     VARCHAR(100),
    OM_ALLOCATED_BUDGET_COMMENT_06     VARCHAR(100),
    OM_ALLOCATED_BUDGET_COMMENT_07     VARCHAR(100),
    OM_ALLOCATED_BUDGET_COMMENT_08     VARCHAR(100),
    OM_ALLOCATED_BUDGET_COMMENT_09     VARCHAR(100),
    OM_ALLOCATED_BUDGET_COMMENT_10     VARCHAR(100),
    OM_ALLOCATED_BUDGET_COMMENT_11     VARCHAR(100),
    OM_ALLOCATED_BUDGET_COMMENT_12     VARCHAR(100),
    OM_ALLOCATED_BUDGET_COMMENT_13     VARCHAR(100),
    OM_CODE                            VARCHAR(50),
    OM_COMMENT                         VARCHAR(1000),
    OM_DELETED_DATETIME                TIMESTAMP,
    OM_DEPART_NAME                     VARCHAR(100),
    OM_DEPART_NUMBERING                VARCHAR(100),
    OM_DUTY_CD_FK                      INTEGER,
    OM_GROUP_CD_FK                     INTEGER,
    OM_IS_DELETED_DEPART               SMALLINT,
    OM_IS_USED_DEPART                  SMALLINT,
    OM_LINK_NAME                       VARCHAR(100),
    OM_MODY_DATETIME                   TIMESTAMP,
    OM_MOD_ADM_SEQ                     INTEGER,
    OM_MOD_CM_SEQ                      BIGINT,
    OM_PARENT_NO                       INTEGER,
    OM_REG_ADM_SEQ                     INTEGER,
    OM_REG_CM_SEQ                      BIGINT,
    OM_REG_DATETIME                    TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    OM_SORT_NO                         INTEGER,
    OM_TREE_DEPTH                      INTEGER,
    OM_YEAR                            INTEGER,
    CONSTRAINT PK_ORGANIZATION_MASTER PRIMARY KEY (OM_SEQ)
);

/* OM_MOD_ADM_SEQ is the name the program selects and reads. */
CREATE TABLE ORGANIZATION_POSITION (
    OMP_SEQ                            INTEGER NOT NULL,
    OMP_CM_FK                          INTEGER,
    OMP_CODE                           VARCHAR(50),
    OMP_DELETED                        SMALLINT,
    OMP_MODY_DATETIME                  TIMESTAMP,
    OMP_MOD_CM_SEQ                     BIGINT,
    OMP_PARENT_CD_SEQ                  INTEGER,
    OMP_REG_ADM_SEQ                    INTEGER,
    OMP_REG_CM_SEQ                     BIGINT,
    OMP_REG_DATETIME                   TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    OMP_SORT_NO                        INTEGER,
    OMP_TEXT                           VARCHAR(200),
    OMP_TREE_DEPTH                     INTEGER,
    OMP_TREE_DEPTH_SORT_NO             INTEGER,
    OMP_USED                           SMALLINT,
    OMP_VALUE                          VARCHAR(200),
    OM_MOD_ADM_SEQ                     INTEGER,
    CONSTRAINT PK_ORGANIZATION_POSITION PRIMARY KEY (OMP_SEQ)
);

CREATE TABLE ORG_YEAR (
    OY_UID                             VARCHAR(50) NOT NULL,
    OY_YEAR                            INTEGER,
    OY_TYPE                            VARCHAR(20),
    OY_COPIED                          INTEGER,
    OY_TABLE                           VARCHAR(100),
    OY_ORG_CNT                         INTEGER,
    CONSTRAINT PK_ORG_YEAR PRIMARY KEY (OY_UID)
);

CREATE TABLE ORG_MEMBER (
    OM_UID                             VARCHAR(50) NOT NULL,
    REG_DATE                           TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    MODY_DATE                          TIMESTAMP,
    OM_CM_SEQ                          BIGINT,
    OM_YEAR_CODE                       VARCHAR(50),
    OM_ORG_YEAR                        INTEGER,
    OM_ORG_TYPE                        VARCHAR(20),
    OM_ORG_CODE                        VARCHAR(100),
    OM_POSITION_CODE                   VARCHAR(100),
    CONSTRAINT PK_ORG_MEMBER PRIMARY KEY (OM_UID)
);

/* Template of the yearly organization tables T<year>_ORG_<type> (mCodeYear_Create). */
CREATE TABLE ORG_DEPART (
    CD_SEQ                             INTEGER NOT NULL,
    CD_CODE                            VARCHAR(100),
    CD_CDD_FK                          INTEGER NOT NULL,
    CD_TEXT                            VARCHAR(100) NOT NULL,
    CD_VALUE                           VARCHAR(100) NOT NULL,
    CD_SORT_NO                         INTEGER DEFAULT 1 NOT NULL,
    CD_USED                            SMALLINT DEFAULT 1,
    CD_DELETED                         SMALLINT DEFAULT 0,
    CD_REG_TIMESTAMP                   TIMESTAMP DEFAULT CURRENT_TIMESTAMP NOT NULL,
    CD_MODY_TIMESTAMP                  TIMESTAMP,
    CD_PARENT_CD_SEQ                   INTEGER,
    CD_TREE_DEPTH                      INTEGER DEFAULT 1,
    CD_USING_YEAR                      INTEGER,
    CD_PREVIOUS_YEAR                   INTEGER,
    CD_CAN_DELETE                      SMALLINT DEFAULT 1 NOT NULL,
    CD_CAN_MODY                        SMALLINT DEFAULT 1 NOT NULL,
    CD_D1                              INTEGER,
    CD_D2                              INTEGER,
    CD_D3                              INTEGER,
    CD_SYSTEM                          SMALLINT DEFAULT 0,
    CD_DONATE                          SMALLINT DEFAULT 0,
    CD_TYPE                            VARCHAR(2) DEFAULT '' NOT NULL,
    DISORGANIZED                       SMALLINT DEFAULT 0,
    DMEMBERCNT                         INTEGER DEFAULT 0,
    DNOTE                              VARCHAR(100),
    DUSED                              SMALLINT DEFAULT 1,
    DID                                VARCHAR(50),
    DPASSWD                            VARCHAR(50),
    DGROUP1                            VARCHAR(50),
    DGROUP2                            VARCHAR(50),
    DGROUP3                            VARCHAR(50),
    DOPT1                              VARCHAR(100),
    DOPT2                              VARCHAR(100),
    DOPT3                              VARCHAR(100),
    DOPT4                              VARCHAR(100),
    DOPT5                              VARCHAR(100),
    DOPT6                              VARCHAR(100),
    DOPT7                              VARCHAR(100),
    DOPT8                              VARCHAR(100),
    DOPT9                              VARCHAR(100),
    D01                                SMALLINT DEFAULT 0,
    D02                                SMALLINT DEFAULT 0,
    D03                                SMALLINT DEFAULT 0,
    D04                                SMALLINT DEFAULT 0,
    D05                                SMALLINT DEFAULT 0,
    D06                                SMALLINT DEFAULT 0,
    D07                                SMALLINT DEFAULT 0,
    D08                                SMALLINT DEFAULT 0,
    D09                                SMALLINT DEFAULT 0,
    D10                                SMALLINT DEFAULT 0,
    D11                                SMALLINT DEFAULT 0,
    D12                                SMALLINT DEFAULT 0,
    D13                                SMALLINT DEFAULT 0,
    D14                                SMALLINT DEFAULT 0,
    D15                                SMALLINT DEFAULT 0,
    D16                                SMALLINT DEFAULT 0,
    D17                                SMALLINT DEFAULT 0,
    D18                                SMALLINT DEFAULT 0,
    D19                                SMALLINT DEFAULT 0,
    CONSTRAINT PK_ORG_DEPART PRIMARY KEY (CD_SEQ)
);

/* ==== Finance: income, expense and budgets ==== */

CREATE TABLE FINANCE_IMPORT (
    FI_SEQ                             INTEGER NOT NULL,
    FI_ACCOUNT                         VARCHAR(20),
    FI_ACCOUNT_DSUB_NAME               VARCHAR(100),
    FI_ACCOUNT_NAME                    VARCHAR(100),
    FI_ACCOUNT_SUB_NAME                VARCHAR(100),
    FI_AMOUNT                          DECIMAL(18,4),
    FI_COMMENT                         VARCHAR(1000),
    FI_COMM_GIFTER                     VARCHAR(100),
    FI_DEBTOR_CM_SEQ                   BIGINT,
    FI_DEBTOR_N_NAME                   VARCHAR(100),
    FI_DEBTOR_TYPE                     INTEGER,
    FI_DEELTED                         SMALLINT,
    FI_IMPORT_TYPE                     INTEGER,
    FI_IN_COUNT                        INTEGER,
    FI_IN_DATE                         DATE,
    FI_MOD_ADM_SEQ                     INTEGER,
    FI_MOD_CM_SEQ                      BIGINT,
    FI_MOD_TIMESTAMP                   TIMESTAMP,
    FI_ORG_SEQ                         INTEGER,
    FI_ORG_YEAR                        INTEGER,
    FI_PAY_TYPE                        INTEGER,
    FI_PAY_TYPE_COMMENT                VARCHAR(1000),
    FI_REG_ADM_SEQ                     INTEGER,
    FI_REG_CM_SEQ                      BIGINT,
    FI_REG_TIMESTAMP                   TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    FI_USED                            SMALLINT,
    FI_VERIFICATION_CM_NAME            VARCHAR(100),
    FI_VERIFICATION_CM_SEQ             BIGINT,
    FI_WORSHIP_NAME                    VARCHAR(100),
    FI_WORSHIP_SEQ                     INTEGER,
    FI_ACCOUNT_SUB                     INTEGER,
    FI_ACCOUNT_DSUB                    INTEGER,
    CONSTRAINT PK_FINANCE_IMPORT PRIMARY KEY (FI_SEQ)
);

CREATE TABLE FINANCE_EXPENSE (
    FO_SEQ                             INTEGER NOT NULL,
    FO_ACCOUNT                         VARCHAR(20),
    FO_ACCOUNT_DSUB                    INTEGER,
    FO_ACCOUNT_DSUB_NAME               VARCHAR(100),
    FO_ACCOUNT_NAME                    VARCHAR(100),
    FO_ACCOUNT_SUB                     INTEGER,
    FO_ACCOUNT_SUB_NAME                VARCHAR(100),
    FO_ADD_VAR1                        VARCHAR(100),
    FO_AMOUNT                          DECIMAL(18,4),
    FO_COMMENT                         VARCHAR(1000),
    FO_CREDITOR_CM_NAME                VARCHAR(100),
    FO_CREDITOR_CM_SEQ                 BIGINT,
    FO_DEELTED                         SMALLINT,
    FO_EXPENSE_TYPE                    INTEGER,
    FO_MEMO                            VARCHAR(1000),
    FO_MOD_ADM_SEQ                     INTEGER,
    FO_MOD_CM_SEQ                      BIGINT,
    FO_MOD_TIMESTAMP                   TIMESTAMP,
    FO_ORG_GIFTER                      VARCHAR(100),
    FO_ORG_SEQ                         INTEGER,
    FO_OUT_COUNT                       INTEGER,
    FO_OUT_DATE                        DATE,
    FO_PAY_TYPE                        INTEGER,
    FO_PAY_TYPE_COMMENT                VARCHAR(1000),
    FO_REG_ADM_SEQ                     INTEGER,
    FO_REG_CM_SEQ                      BIGINT,
    FO_REG_TIMESTAMP                   TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    FO_REQUEST_CM_NAME                 VARCHAR(100),
    FO_REQUEST_CM_SEQ                  BIGINT,
    FO_USED                            SMALLINT,
    CONSTRAINT PK_FINANCE_EXPENSE PRIMARY KEY (FO_SEQ)
);

CREATE TABLE BUDGET_MASTER (
    BM_SEQ                             INTEGER NOT NULL,
    BM_ALLOCATED_BUDGET_01             BIGINT,
    BM_ALLOCATED_BUDGET_02             BIGINT,
    BM_ALLOCATED_BUDGET_03             BIGINT,
    BM_ALLOCATED_BUDGET_04             BIGINT,
    BM_ALLOCATED_BUDGET_05             BIGINT,
    BM_ALLOCATED_BUDGET_06             BIGINT,
    BM_ALLOCATED_BUDGET_07             BIGINT,
    BM_ALLOCATED_BUDGET_08             BIGINT,
    BM_ALLOCATED_BUDGET_09             BIGINT,
    BM_ALLOCATED_BUDGET_10             BIGINT,
    BM_ALLOCATED_BUDGET_11             BIGINT,
    BM_ALLOCATED_BUDGET_12             BIGINT,
    BM_ALLOCATED_BUDGET_13             BIGINT,
    BM_ALLOCATED_BUDGET_COMMENT_01     VARCHAR(100),
    BM_ALLOCATED_BUDGET_COMMENT_02     VARCHAR(100),
    BM_ALLOCATED_BUDGET_COMMENT_03     VARCHAR(100),
    BM_ALLOCATED_BUDGET_COMMENT_04     VARCHAR(100),
    BM_ALLOCATED_BUDGET_COMMENT_05     VARCHAR(100),
    BM_ALLOCATED_BUDGET_COMMENT_06     VARCHAR(100),
    BM_ALLOCATED_BUDGET_COMMENT_07     VARCHAR(100),
    BM_ALLOCATED_BUDGET_COMMENT_08     VARCHAR(100),
    BM_ALLOCATED_BUDGET_COMMENT_09     VARCHAR(100),
    BM_ALLOCATED_BUDGET_COMMENT_10     VARCHAR(100),
    BM_ALLOCATED_BUDGET_COMMENT_11     VARCHAR(100),
    BM_ALLOCATED_BUDGET_COMMENT_12     VARCHAR(100),
    BM_ALLOCATED_BUDGET_COMMENT_13     VARCHAR(100),
    BM_ALLOCATED_ETC                   DECIMAL(18,4),
    BM_ALLOCATED_ETC_1                 BIGINT,
    BM_ALLOCATED_ETC_2                 BIGINT,
    BM_ALLOCATED_ETC_3                 BIGINT,
    BM_ALLOCATED_ETC_4                 BIGINT,
    BM_ALLOCATED_ETC_5                 BIGINT,
    BM_ALLOCATED_ORG                   DECIMAL(18,4),
    BM_COMMENT                         VARCHAR(1000),
    BM_COMMENT_1                       VARCHAR(100),
    BM_COMMENT_2                       VARCHAR(100),
    BM_COMMENT_IN                      VARCHAR(100),
    BM_DELETED                         SMALLINT,
    BM_MOD_ADMIN_NAME                  VARCHAR(100),
    BM_MOD_ADMIN_SEQ                   INTEGER,
    BM_MOD_CM_NAME                     VARCHAR(100),
    BM_MOD_CM_SEQ                      BIGINT,
    BM_MOD_TIMESTAMP                   TIMESTAMP,
    BM_REG_ADM_NAME                    VARCHAR(100),
    BM_REG_ADM_SEQ                     INTEGER,
    BM_REG_CM_NAME                     VARCHAR(100),
    BM_REG_CM_SEQ                      BIGINT,
    BM_REG_TIMESTAMP                   TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    BM_TOTAL_BUDGET                    DECIMAL(18,4),
    BM_TOTAL_BUDGET_IN                 DECIMAL(18,4),
    BM_USED                            SMALLINT,
    BM_YEAR                            INTEGER,
    BM_ADD_INT1                        INTEGER,
    BM_ADD_INT2                        INTEGER,
    BM_ADD_INT3                        INTEGER,
    BM_ADD_INT4                        INTEGER,
    BM_ADD_INT5                        INTEGER,
    BM_ADD_BIG1                        BIGINT,
    BM_ADD_BIG2                        BIGINT,
    BM_ADD_BIG3                        BIGINT,
    BM_ADD_VAR1                        VARCHAR(100),
    BM_ADD_VAR2                        VARCHAR(100),
    BM_ADD_VAR3                        VARCHAR(100),
    BM_ADD_VAR4                        VARCHAR(100),
    BM_ADD_VAR5                        VARCHAR(100),
    BM_ADD_VAR6                        VARCHAR(100),
    BM_ADD_VAR7                        VARCHAR(100),
    BM_ADD_VARL8                       VARCHAR(100),
    BM_ADD_VARL9                       VARCHAR(100),
    BM_ADD_VARL10                      VARCHAR(100),
    BM_ADD_BOL1                        SMALLINT,
    BM_ADD_BOL2                        SMALLINT,
    BM_ADD_BOL3                        SMALLINT,
    BM_ADD_BOL4                        SMALLINT,
    BM_ADD_BOL5                        SMALLINT,
    CONSTRAINT PK_BUDGET_MASTER PRIMARY KEY (BM_SEQ)
);

CREATE TABLE BUDGET_DAYS (
    BMD_BM_SEQ                         INTEGER,
    BMD_OM_SEQ                         INTEGER,
    BMD_YEAR                           INTEGER,
    BMD_MONTH                          INTEGER,
    BMD_DAY                            INTEGER,
    BMD_ALLOCATED_BUDGET               BIGINT,
    BMD_REG_TIMESTAMP                  TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    BMD_MOD_TIMESTAMP                  TIMESTAMP,
    BMD_REG_CM_SEQ                     BIGINT,
    BMD_REG_ADM_SEQ                    INTEGER,
    BMD_MOD_CM_SEQ                     BIGINT,
    BMD_MOD_ADM_SEQ                    INTEGER,
    BMD_USED                           SMALLINT,
    BMD_DELETED                        SMALLINT,
    BMD_COMMENT                        VARCHAR(1000)
);

CREATE TABLE BUDGET_ACCOUNT (
    BA_CODE                            VARCHAR(50) NOT NULL,
    BA_ACCOUNT                         INTEGER,
    BA_ACCOUNT_DSUB_NAME               VARCHAR(100),
    BA_ACCOUNT_IO_TYPE                 SMALLINT,
    BA_ACCOUNT_NAME                    VARCHAR(100),
    BA_ACCOUNT_SUB_NAME                VARCHAR(100),
    BA_ACCOUNT_TYPE                    SMALLINT,
    BA_AMOUNT                          DECIMAL(18,4),
    BA_DAY                             INTEGER,
    BA_MODY_DATETIME                   TIMESTAMP,
    BA_MONTH                           INTEGER,
    BA_QUARTER                         INTEGER,
    BA_REGISTER_DATETIME               TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    BA_YEAR                            INTEGER,
    CONSTRAINT PK_BUDGET_ACCOUNT PRIMARY KEY (BA_CODE)
);

/* ==== Simple book: templates of the per-year ledger and account tables, organization budgets, business partners ==== */

/* Ledger template: the columns of DV_A22_<year>_SIMPLEBOOK; read when no year table applies. */
CREATE TABLE DV_A22B01_SIMPLEBOOK (
    SB_UID                             VARCHAR(50) NOT NULL,
    SB_REG_DATETIME                    TIMESTAMP DEFAULT CURRENT_TIMESTAMP NOT NULL,
    SB_MODY_DATETIME                   TIMESTAMP,
    SB_DATE                            DATE NOT NULL,
    SB_TIME                            TIME,
    SB_TYPE                            VARCHAR(20) NOT NULL,
    SB_TYPE_VIEW                       VARCHAR(50),
    SB_ACC                             VARCHAR(20),
    SB_ACC_VIEW                        VARCHAR(100),
    SB_CM_ACC                          VARCHAR(20),
    SB_CM_ACC_VIEW                     VARCHAR(100),
    SB_DEAL_NOTE                       VARCHAR(100),
    SB_DEAL_TYPE                       VARCHAR(20),
    SB_DEAL_TYPE_VIEW                  VARCHAR(50),
    SB_DEAL_COMPANY_CODE               VARCHAR(50),
    SB_DEAL_COMPANY                    VARCHAR(50),
    SB_IN_AMT                          DECIMAL(18,4),
    SB_EX_AMT                          DECIMAL(18,4),
    SB_ASS_AMT                         DECIMAL(18,4),
    SB_IN_AMT_VAT                      DECIMAL(18,4),
    SB_EX_AMT_VAT                      DECIMAL(18,4),
    SB_ASS_AMT_VAT                     DECIMAL(18,4),
    SB_RECEIPT                         VARCHAR(20),
    SB_RECEIPT_VIEW                    VARCHAR(50),
    SB_MEMO                            VARCHAR(100),
    SB_COUNT                           INTEGER DEFAULT 0,
    SB_IMPORT_TYPE                     INTEGER DEFAULT 101,
    SBO_DEBTOR_TYPE                    INTEGER,
    SBO_DEBTOR_CM_SEQ                  BIGINT,
    SBO_DEBTOR_CM_NAME                 VARCHAR(100),
    SBO_DEBTOR_N_NAME                  VARCHAR(50),
    SBO_COMM_GIFTER                    VARCHAR(80),
    SBO_ORG_UID                        VARCHAR(50),
    SBO_ORG_YEAR                       INTEGER,
    SBO_ORG_TYPE                       VARCHAR(20),
    SBO_ORG_CODE                       VARCHAR(100),
    SBO_WORSHIP_SEQ                    INTEGER,
    SBO_WORSHIP_NAME                   VARCHAR(50),
    SB_WR_TYPE                         INTEGER DEFAULT 10,
    SB_WR_ID                           VARCHAR(100),
    SB_WR_ORG                          VARCHAR(100),
    SB_WR_SEQ                          BIGINT,
    SB_WR_NAME                         VARCHAR(100),
    CONSTRAINT PK_DV_A22B01_SIMPLEBOOK PRIMARY KEY (SB_UID)
);

/* Account codes: the columns of DV_A22_<year>_CODE_DATA plus the levels and flag the queries use. */
CREATE TABLE DV_A22B0902_CODE_DATA (
    CD_SEQ                             INTEGER NOT NULL,
    CD_CODE                            VARCHAR(100),
    CD_CDD_FK                          INTEGER NOT NULL,
    CD_TEXT                            VARCHAR(200) NOT NULL,
    CD_VALUE                           VARCHAR(300) NOT NULL,
    CD_SORT_NO                         INTEGER DEFAULT 1 NOT NULL,
    CD_USED                            SMALLINT DEFAULT 1,
    CD_DELETED                         SMALLINT DEFAULT 0,
    CD_REG_TIMESTAMP                   TIMESTAMP DEFAULT CURRENT_TIMESTAMP NOT NULL,
    CD_MODY_TIMESTAMP                  TIMESTAMP,
    CD_PARENT_CD_SEQ                   INTEGER,
    CD_TREE_DEPTH                      INTEGER DEFAULT 1,
    CD_CAN_DELETE                      SMALLINT DEFAULT 1,
    CD_CAN_MODY                        SMALLINT DEFAULT 1,
    CD_D1                              INTEGER,
    CD_D2                              INTEGER,
    CD_D3                              INTEGER,
    CD_D4                              INTEGER,
    CD_D5                              INTEGER,
    CD_SYSTEM                          SMALLINT DEFAULT 0,
    CD_DONATE                          SMALLINT DEFAULT 0,
    CONSTRAINT PK_DV_A22B0902_CODE_DATA PRIMARY KEY (CD_SEQ)
);

/* Simple-book code groups (CDD_ columns) and settings by code (CD_ columns). */
CREATE TABLE DV_A22B0901_CODE_DEFINE (
    CDD_SEQ                            INTEGER,
    CDD_CODE                           VARCHAR(50),
    CDD_TEXT                           VARCHAR(200),
    CDD_VALUE                          VARCHAR(300),
    CDD_TYPE                           INTEGER,
    CDD_MAX_DEPTH                      INTEGER,
    CDD_SORT_NO                        INTEGER,
    CDD_TABLE_NAME                     VARCHAR(100),
    CDD_USED                           SMALLINT,
    CDD_DELETED                        SMALLINT,
    CCD_CAN_MODY                       SMALLINT,
    CCD_CAN_USED                       SMALLINT,
    CCD_CAN_DELETE                     SMALLINT,
    CCD_CAN_PDELETE                    SMALLINT,
    CCD_CAN_MODY_TEXT                  SMALLINT,
    CCD_CAN_VIEW_VALUE                 SMALLINT,
    CCD_CAN_MODY_VALUE                 SMALLINT,
    CCD_CAN_VIEW_CODE                  SMALLINT,
    CCD_CAN_MODY_CODE                  SMALLINT,
    CCD_CAN_ADD_CODE_DATA              SMALLINT,
    CCD_CAN_SORT_DATA                  SMALLINT,
    CCD_PARENT_CCD_SEQ                 INTEGER,
    CCD_TREE_DEPTH                     INTEGER,
    CCD_USING_YEAR                     INTEGER,
    CCD_CD_TO_PARENT_CD_SEQ            INTEGER,
    CCD_SHOW_MANAGE                    SMALLINT,
    CCD_USE_D1                         SMALLINT,
    CCD_USE_D2                         SMALLINT,
    CCD_USE_D3                         SMALLINT,
    CD_CODE                            VARCHAR(100),
    CD_TEXT                            VARCHAR(200),
    CD_VALUE                           VARCHAR(300),
    CD_COMMENT                         VARCHAR(1000),
    CD_DATE                            DATE,
    CD_TIMESTAMP                       TIMESTAMP,
    CD_USED                            SMALLINT,
    CD_SORT                            INTEGER,
    CD_ADD_VAR1                        VARCHAR(200),
    CD_ADD_VAR2                        VARCHAR(200),
    CD_ADD_VAR3                        VARCHAR(200),
    CD_ADD_INT1                        INTEGER,
    CD_ADD_INT2                        INTEGER,
    CD_ADD_INT3                        INTEGER,
    CD_ADD_BIG1                        BIGINT,
    CD_ADD_BIG2                        BIGINT,
    CD_ADD_BOL1                        SMALLINT,
    CD_ADD_BOL2                        SMALLINT,
    CD_ADD_BOL3                        SMALLINT,
    CD_ADD_BOB1                        BLOB SUB_TYPE TEXT,
    CD_ADD_BOB2                        BLOB SUB_TYPE TEXT,
    CD_ADD_BOB3                        BLOB SUB_TYPE BINARY
);

/* Years whose ledger tables exist. */
CREATE TABLE DV_A22_SBOOK_YEAR (
    SBY_YEAR                           SMALLINT NOT NULL,
    SBY_CREATE                         SMALLINT,
    SBY_BASE_YEAR                      SMALLINT,
    CONSTRAINT PK_DV_A22_SBOOK_YEAR PRIMARY KEY (SBY_YEAR)
);

CREATE TABLE DV_A22B04_BUDGET_ACCOUNT (
    BA_CODE                            VARCHAR(50) NOT NULL,
    BA_YEAR                            INTEGER,
    BA_ACCOUNT                         VARCHAR(20),
    BA_AMOUNT                          DECIMAL(18,4),
    BA_REGISTER_DATETIME               TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    BA_MODY_DATETIME                   TIMESTAMP,
    CONSTRAINT PK_DV_A22B04_BUDGET_ACCOUNT PRIMARY KEY (BA_CODE)
);

CREATE TABLE ORG_BUDGET (
    OB_CODE                            VARCHAR(100) NOT NULL,
    OB_YEAR                            INTEGER,
    OB_ORG_CODE                        VARCHAR(100),
    OB_ORG_NAME                        VARCHAR(200),
    OB_IN_AMT                          DECIMAL(18,4),
    OB_EX_AMT                          DECIMAL(18,4),
    OB_AS_AMT                          DECIMAL(18,4),
    OB_REG_DATETIME                    TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    OB_MODY_DATETIME                   TIMESTAMP,
    CONSTRAINT PK_ORG_BUDGET PRIMARY KEY (OB_CODE)
);

CREATE TABLE DV_A22B08_BIZCOMPANY_INFO (
    BCI_SEQ                            INTEGER NOT NULL,
    BCI_DELETE                         SMALLINT,
    BCI_MODY_DATETIME                  TIMESTAMP,
    BCI_REG_DATETIME                   TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    BCI_USED                           SMALLINT,
    BC_ADDR                            VARCHAR(200),
    BC_ADDR_ST                         VARCHAR(200),
    BC_BIZ_CODE                        VARCHAR(50),
    BC_BIZ_ITEM                        VARCHAR(100),
    BC_BIZ_TYPE                        VARCHAR(100),
    BC_CEO                             VARCHAR(100),
    BC_CODE                            VARCHAR(50),
    BC_EMAIL                           VARCHAR(100),
    BC_FAX                             VARCHAR(100),
    BC_MEMO                            VARCHAR(1000),
    BC_M_EMAIL                         VARCHAR(100),
    BC_M_NAME                          VARCHAR(100),
    BC_M_TEL                           VARCHAR(100),
    BC_NAME                            VARCHAR(100),
    BC_NUMBER                          VARCHAR(100),
    BC_POST                            VARCHAR(100),
    BC_TEL                             VARCHAR(100),
    CONSTRAINT PK_DV_A22B08_BIZCOMPANY_INFO PRIMARY KEY (BCI_SEQ)
);

/* ==== Education ==== */

CREATE TABLE EDU_SETUP (
    ES_SEQ                             BIGINT NOT NULL,
    ES_CATE_CODE                       VARCHAR(50),
    ES_CURRIS                          INTEGER,
    ES_DATE_E                          DATE,
    ES_DATE_S                          DATE,
    ES_LEADERS                         INTEGER,
    ES_LEDAER_SEQ                      BIGINT,
    ES_MEMBERS                         INTEGER,
    ES_MODY_DATE                       TIMESTAMP,
    ES_NAME                            VARCHAR(100),
    ES_REG_DATE                        TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    ES_SORT_NO                         INTEGER,
    CONSTRAINT PK_EDU_SETUP PRIMARY KEY (ES_SEQ)
);

CREATE TABLE EDU_CURRI (
    EC_UID                             VARCHAR(50) NOT NULL,
    EC_LINK_1                          VARCHAR(500),
    EC_LINK_2                          VARCHAR(500),
    EC_MEMO                            VARCHAR(1000),
    EC_MODY_DATE                       TIMESTAMP,
    EC_NAME                            VARCHAR(100),
    EC_REG_DATE                        TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    EC_SETUP_SEQ                       BIGINT,
    EC_SORT_NO                         INTEGER,
    CONSTRAINT PK_EDU_CURRI PRIMARY KEY (EC_UID)
);

CREATE TABLE EDU_LEADER (
    EL_UID                             VARCHAR(50) NOT NULL,
    EL_CM_SEQ                          BIGINT,
    EL_MODY_DATE                       TIMESTAMP,
    EL_REG_DATE                        TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    EL_SETUP_SEQ                       BIGINT,
    EL_SORT_NO                         INTEGER,
    CONSTRAINT PK_EDU_LEADER PRIMARY KEY (EL_UID)
);

CREATE TABLE EDU_MEMBER (
    EM_UID                             VARCHAR(50) NOT NULL,
    EM_CM_SEQ                          BIGINT,
    EM_MODY_DATE                       TIMESTAMP,
    EM_REG_DATE                        TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    EM_SETUP_SEQ                       BIGINT,
    EM_STATUS                          VARCHAR(20),
    CONSTRAINT PK_EDU_MEMBER PRIMARY KEY (EM_UID)
);

/* ==== Administrators, customer (church) information and local settings ==== */

CREATE TABLE ADMIN_MEMBER (
    AM_ID                              VARCHAR(50) NOT NULL,
    AM_PWD                             VARCHAR(100),
    AM_RE_PWD                          VARCHAR(100),
    AM_CM_SEQ                          BIGINT,
    AM_COMMENT                         VARCHAR(1000),
    AM_GROUP                           VARCHAR(100),
    AM_IS_DELETED                      SMALLINT,
    AM_IS_SYSTEM                       SMALLINT,
    AM_IS_USED                         SMALLINT,
    AM_LEVEL                           INTEGER,
    AM_MODY_DATETIME                   TIMESTAMP,
    AM_P100                            SMALLINT,
    AM_P101                            SMALLINT,
    AM_P102                            SMALLINT,
    AM_P103                            SMALLINT,
    AM_P104                            SMALLINT,
    AM_P105                            SMALLINT,
    AM_P106                            SMALLINT,
    AM_P107                            SMALLINT,
    AM_P108                            SMALLINT,
    AM_P109                            SMALLINT,
    AM_P110                            SMALLINT,
    AM_P200                            SMALLINT,
    AM_P201                            SMALLINT,
    AM_P202                            SMALLINT,
    AM_P203                            SMALLINT,
    AM_P204                            SMALLINT,
    AM_P205                            SMALLINT,
    AM_P206                            SMALLINT,
    AM_P207                            SMALLINT,
    AM_P208                            SMALLINT,
    AM_P209                            SMALLINT,
    AM_P210                            SMALLINT,
    AM_P300                            SMALLINT,
    AM_P301                            SMALLINT,
    AM_P302                            SMALLINT,
    AM_P303                            SMALLINT,
    AM_P304                            SMALLINT,
    AM_P305                            SMALLINT,
    AM_P306                            SMALLINT,
    AM_P307                            SMALLINT,
    AM_P308                            SMALLINT,
    AM_P309                            SMALLINT,
    AM_P310                            SMALLINT,
    AM_P400                            SMALLINT,
    AM_P401                            SMALLINT,
    AM_P402                            SMALLINT,
    AM_P403                            SMALLINT,
    AM_P404                            SMALLINT,
    AM_P405                            SMALLINT,
    AM_P406                            SMALLINT,
    AM_P407                            SMALLINT,
    AM_P408                            SMALLINT,
    AM_P409                            SMALLINT,
    AM_P410                            SMALLINT,
    AM_P500                            SMALLINT,
    AM_P501                            SMALLINT,
    AM_P502                            SMALLINT,
    AM_P503                            SMALLINT,
    AM_P504                            SMALLINT,
    AM_P505                            SMALLINT,
    AM_P506                            SMALLINT,
    AM_P507                            SMALLINT,
    AM_P508                            SMALLINT,
    AM_P509                            SMALLINT,
    AM_P510                            SMALLINT,
    AM_P600                            SMALLINT,
    AM_P601                            SMALLINT,
    AM_P602                            SMALLINT,
    AM_P603                            SMALLINT,
    AM_P604                            SMALLINT,
    AM_P605                            SMALLINT,
    AM_P606                            SMALLINT,
    AM_P607                            SMALLINT,
    AM_P608                            SMALLINT,
    AM_P609                            SMALLINT,
    AM_P610                            SMALLINT,
    AM_P700                            SMALLINT,
    AM_P701                            SMALLINT,
    AM_P702                            SMALLINT,
    AM_P703                            SMALLINT,
    AM_P704                            SMALLINT,
    AM_P705                            SMALLINT,
    AM_P706                            SMALLINT,
    AM_P707                            SMALLINT,
    AM_P708                            SMALLINT,
    AM_P709                            SMALLINT,
    AM_P710                            SMALLINT,
    AM_P800                            SMALLINT,
    AM_P801                            SMALLINT,
    AM_P802                            SMALLINT,
    AM_P803                            SMALLINT,
    AM_P804                            SMALLINT,
    AM_P805                            SMALLINT,
    AM_P806                            SMALLINT,
    AM_P807                            SMALLINT,
    AM_P808                            SMALLINT,
    AM_P809                            SMALLINT,
    AM_P810                            SMALLINT,
    AM_P900                            SMALLINT,
    AM_P901                            SMALLINT,
    AM_P902                            SMALLINT,
    AM_P903                            SMALLINT,
    AM_P904                            SMALLINT,
    AM_P905                            SMALLINT,
    AM_P906                            SMALLINT,
    AM_P907                            SMALLINT,
    AM_P908                            SMALLINT,
    AM_P909                            SMALLINT,
    AM_P910                            SMALLINT,
    AM_REGISTER_DATETIME               TIMESTAMP DEFAULT CURRENT_TIMESTAMP,
    AM_SORT_NO                         INTEGER,
    AM_TEL                             VARCHAR(100),
    CONSTRAINT PK_ADMIN_MEMBER PRIMARY KEY (AM_ID)
);

/* Only cleared by the data reset. */
CREATE TABLE ADMIN_PERMISSION (
    AP_AM_ID                           VARCHAR(50),
    AP_CODE                            VARCHAR(50),
    AP_VALUE                           SMALLINT
);

CREATE TABLE CUSTOMER_MEMBER (
    SEQ                                INTEGER NOT NULL,
    C_NAME                             VARCHAR(100),
    C_NUMBER                           VARCHAR(50),
    C_CEO                              VARCHAR(100),
    C_BIZTYPE                          VARCHAR(100),
    C_BIZCLASS                         VARCHAR(100),
    C_OPENDATE                         DATE,
    C_MANAGER                          VARCHAR(100),
    C_DUTY                             VARCHAR(100),
    C_TEL_NO                           VARCHAR(50),
    C_ADDRESS                          VARCHAR(300),
    C_EMAIL                            VARCHAR(100),
    C_HOMEPAGE                         VARCHAR(200),
    C_M_TEL                            VARCHAR(50),
    C_M_EMAIL                          VARCHAR(100),
    C_M_DUTY                           VARCHAR(100),
    C_LOGIN_TIME                       TIMESTAMP,
    C_LOGOUT_TIME                      TIMESTAMP,
    C_LEVEL                            INTEGER,
    C_EMAIL_ID                         VARCHAR(100),
    C_PASSWD                           VARCHAR(200),
    C_WEB_PASSWD                       VARCHAR(200),
    C_SMS_CNT                          INTEGER,
    C_SMS_TEL_NO                       VARCHAR(50),
    C_IS_REGSTED                       SMALLINT,
    C_CAN_USED                         SMALLINT,
    C_ADDON_VAR1                       VARCHAR(200),
    C_ADDON_VAR2                       VARCHAR(200),
    C_ADDON_VAR3                       VARCHAR(200),
    C_ADDON_VAR4                       VARCHAR(200),
    C_ADDON_VAR5                       VARCHAR(200),
    C_ADDON_INT1                       INTEGER,
    C_ADDON_INT2                       INTEGER,
    C_ADDON_INT3                       INTEGER,
    C_ADDON_BOL1                       SMALLINT,
    C_ADDON_BOL2                       SMALLINT,
    C_ADDON_BOL3                       SMALLINT,
    C_IMAGE_BM                         BLOB SUB_TYPE BINARY,
    CONSTRAINT PK_CUSTOMER_MEMBER PRIMARY KEY (SEQ)
);

CREATE TABLE CUSTOMER_MEMBER_SYSTEM (
    CSS_SEQ                            INTEGER NOT NULL,
    CSS_AUTO_BACKUP                    SMALLINT,
    CSS_AUTO_BACKUP_URL                VARCHAR(500),
    CSS_BACKUP_FLAG                    SMALLINT,
    CSS_BACKUP_EXT                     VARCHAR(20),
    CSS_BACKUP_TYPE                    INTEGER,
    CSS_SYSTEM_VERSION                 VARCHAR(50),
    CONSTRAINT PK_CUSTOMER_MEMBER_SYSTEM PRIMARY KEY (CSS_SEQ)
);

/* Network settings (FBLOCALDATA); the program adds the rows it needs. */
CREATE TABLE CODE_UTIL_LEF (
    CUL_CODE                           INTEGER,
    CUL_VAL1                           VARCHAR(500),
    CUL_VAL2                           VARCHAR(500),
    CUL_VAL3                           VARCHAR(500),
    CUL_VAL4                           VARCHAR(500),
    CUL_VAR5                           VARCHAR(500),
    CUL_INT1                           INTEGER,
    CUL_INT2                           INTEGER,
    CUL_INT3                           INTEGER,
    CUL_BIG1                           BIGINT,
    CUL_BIG2                           BIGINT,
    CUL_BOL1                           SMALLINT,
    CUL_BOL2                           SMALLINT,
    CUL_BOL3                           SMALLINT
);

/* Address search; no address data ships. */
CREATE TABLE ZIPCODE_KOR (
    ZIPCODE                            VARCHAR(10),
    SIDO                               VARCHAR(50),
    GUGUN                              VARCHAR(50),
    DONG                               VARCHAR(100),
    RI                                 VARCHAR(100),
    ADDRESS                            VARCHAR(300)
);

COMMIT;

/* ==== Rows the program reads and updates but never inserts ==== */

/* The church's own record (always SEQ = 0); the program only updates it. */
INSERT INTO CUSTOMER_MEMBER (SEQ, C_LEVEL, C_SMS_CNT, C_IS_REGSTED, C_CAN_USED, C_ADDON_BOL1)
VALUES (0, 99, 0, 0, 1, 0);

/* Local system settings (always CSS_SEQ = 0); the program only updates it. */
INSERT INTO CUSTOMER_MEMBER_SYSTEM (CSS_SEQ, CSS_AUTO_BACKUP, CSS_BACKUP_FLAG, CSS_BACKUP_TYPE)
VALUES (0, 0, 0, 0);

/* The stored licence record, with no data yet; the program updates its CD_ADD_BOB1/2. */
INSERT INTO CODE_DEFINE (CD_CODE, CD_TEXT, CD_COMMENT, CD_USED)
VALUES ('LITEM8AUTH', '0', 'Lite M8 Auth 인증정보', 1);

/* One budget row per year; the budget screens only update BUDGET_MASTER by BM_YEAR. */
INSERT INTO BUDGET_MASTER (BM_SEQ, BM_YEAR, BM_TOTAL_BUDGET, BM_TOTAL_BUDGET_IN, BM_ALLOCATED_ORG, BM_ALLOCATED_ETC, BM_USED, BM_DELETED)
WITH RECURSIVE Y (N) AS (SELECT 2000 FROM RDB$DATABASE UNION ALL SELECT N + 1 FROM Y WHERE N < 2099)
SELECT N - 1999, N, 0, 0, 0, 0, 1, 0 FROM Y;

/* Count of each weekday (W0 = Sunday .. W6 = Saturday) per month and per year, 1900 to 2100.
   The attendance statistics read these; the program's filler for them is never called. */
INSERT INTO SYS_WEEKCOUNT_MONTH (S_UID, S_YEAR, S_MONTH, W_SUM, W0, W1, W2, W3, W4, W5, W6)
WITH RECURSIVE
    YY (Y) AS (SELECT 1900 FROM RDB$DATABASE UNION ALL SELECT Y + 1 FROM YY WHERE Y < 2100),
    MM (M) AS (SELECT 1 FROM RDB$DATABASE UNION ALL SELECT M + 1 FROM MM WHERE M < 12),
    DD (D) AS (SELECT 0 FROM RDB$DATABASE UNION ALL SELECT D + 1 FROM DD WHERE D < 30),
    DAYS (Y, M, WD) AS (
        SELECT Y, M, EXTRACT(WEEKDAY FROM DATEADD(D DAY TO CAST(Y || '-' || M || '-1' AS DATE)))
        FROM YY CROSS JOIN MM CROSS JOIN DD
        WHERE EXTRACT(MONTH FROM DATEADD(D DAY TO CAST(Y || '-' || M || '-1' AS DATE))) = M)
SELECT Y || LPAD(M, 2, '0'), Y, M, COUNT(*),
       SUM(IIF(WD = 0, 1, 0)), SUM(IIF(WD = 1, 1, 0)), SUM(IIF(WD = 2, 1, 0)), SUM(IIF(WD = 3, 1, 0)),
       SUM(IIF(WD = 4, 1, 0)), SUM(IIF(WD = 5, 1, 0)), SUM(IIF(WD = 6, 1, 0))
FROM DAYS GROUP BY Y, M;

INSERT INTO SYS_WEEKCOUNT_YEAR (U_YEAR, W_SUM, W0, W1, W2, W3, W4, W5, W6)
SELECT S_YEAR, SUM(W_SUM), SUM(W0), SUM(W1), SUM(W2), SUM(W3), SUM(W4), SUM(W5), SUM(W6)
FROM SYS_WEEKCOUNT_MONTH GROUP BY S_YEAR;

COMMIT;

/* ==== Code groups and codes the program reads by a fixed key ====
   CHRIST_CODE_DEFINE holds the code groups (CDD_SEQ); CHRIST_CODE holds, per group, one depth-1
   header row (CD_CODE = the group's CDD_CODE + digits, e.g. A11, SA1) and its depth-2 items
   (the header's code + digits, e.g. A1101). The combo lists read the depth-2 items of a group
   (fInitComboCodeNewTable: CD_CDD_FK = n AND CD_TREE_DEPTH = 2), other lists read the items of a
   fixed header (mChristCode_Select(..., cd_parent_seq)), and the code settings pages
   (CodeConfigPage and the like) list the headers of the groups of one CDD_TYPE and add items only
   under a header. CD_D1 is the depth-1 seq, CD_D2 the depth-2 seq (as
   DbCmdHelper_DB_INIT.mSystemDb_TextToIndexConvert_ChristCode sets them).
   Seeded codes are CD_SYSTEM = 1 ("사용자가 추가한 계정이 아니므로 ..."), used, not deleted.
   Seeded are the rows the code names, and the header of each group whose items the code lists by
   group number only (without it the settings pages cannot add those items); no item lists
   beyond the items the code names. */

/* -- Code groups. CDD_TYPE decides the settings page that lists the group: 1 교인계정 (c1, all but
   39), 2 심방계정 (c3), 14 교육조직 (e1; EducationConfigPage takes the first such row and fails
   without one), 15 교회조직계정 (d1, the position setup), 7 finance accounts (AccountCodeTreePage),
   0 a group the code reads by its number only. CCD_USE_D1/D2 allow adding headers/items. */
/* member codes: group numbers as the member pages pass them (EmCodeType, _100101_Christ_Manage) */
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (1,  'SA', '성별',       1,  1, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (2,  'A',  '핸드폰',     1,  2, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (3,  'A',  '메일 도메인', 1,  3, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (4,  'A',  '거주형태',    1,  4, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (5,  'A',  '최종학력',    1,  5, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (6,  'SA', '결혼구분',    1,  6, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (7,  'A',  '직종',       1,  7, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (8,  'A',  '교인구분',    1,  8, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (9,  'A',  '교인상태',    1,  9, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (10, 'A',  '신급',       1, 10, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (11, 'A',  '직분',       1, 11, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (12, 'A',  '직분상세',    1, 12, 2, 0, 1);
/* 13 and 14: the code names the headers 1478 (family relations) and 1488 (gifts) but not their
   group numbers; these are free numbers so that the settings page can list them. */
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (13, 'A',  '가족관계',    1, 13, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (14, 'A',  '은사',       1, 14, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (15, 'A',  '교인구분2',   1, 15, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (31, 'SA', '생일구분',    1, 31, 2, 0, 1);
/* visitation record (_100301_Christ_Worship_Detail): 22 visit type, 27 Bible (SA801 구약 ->
   group 24, SA802 신약 -> group 25) */
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (22, 'SA', '심방구분',    2, 22, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (24, 'SA', '구약',       2, 24, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (25, 'SA', '신약',       2, 25, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (27, 'SA', '성경',       2, 27, 2, 0, 1);
/* finance accounts, trees of up to three levels whose roots are the accounts themselves
   (ImportType: 18 Offering, 28 Income, 20 Expense; 26 the worship names of offerings).
   CDD_CODE is the prefix of new root codes (3 characters). */
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (18, '1',  '헌금계정',    7, 18, 3, 1, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (28, '2',  '수입계정',    7, 28, 3, 1, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (20, '3',  '지출계정',    7, 20, 3, 1, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (26, '4',  '예배',       7, 26, 1, 1, 0);
/* worship types (ConfigWorshipPage lists every row of group 34): C01, C02 */
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (34, 'C',  '예배구분',    0, 34, 1, 0, 0);
/* organisation: 39 the organisation types (header 1716; OrgCategoryConfigView's define row),
   40 the member organisation groups (A21, CodeConfigPage "a21"), 46 the positions of the church
   organisation (type 3), 47 those of the mission societies and districts (types 4, 5).
   39's CDD_CODE is the prefix of new root organisation codes (mCodeYear_Insert F1: 101, 102...). */
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (39, '1',  '조직분류',    1, 39, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (40, 'A',  '교적 조직그룹', 0, 40, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (46, 'A',  '교회조직 직책', 15, 46, 2, 0, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (47, 'A',  '선교회/구역 직책', 15, 47, 2, 0, 1);
/* education: 45 the participant status (A17), 41 the education categories (EDU_CODE; the
   number is not named by the code, FastCode "E" is) */
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (41, 'E',  '교육조직',    14, 41, 2, 1, 1);
INSERT INTO CHRIST_CODE_DEFINE (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_TYPE, CDD_SORT_NO, CCD_TREE_DEPTH, CCD_USE_D1, CCD_USE_D2) VALUES (45, 'A',  '교육상태',    0, 45, 2, 0, 1);

/* The program's own defaults for a group (DbCmdHelper.mChristCodeDefine_Insert_Value). */
UPDATE CHRIST_CODE_DEFINE SET
    CDD_MAX_DEPTH = CCD_TREE_DEPTH, CDD_TABLE_NAME = IIF(CDD_TYPE = 14, 'EDU_CODE', 'CHRIST_CODE'),
    CDD_USED = 1, CDD_DELETED = 0, CCD_CAN_MODY = 1, CCD_CAN_USED = 1, CCD_CAN_DELETE = 1,
    CCD_CAN_PDELETE = 1, CCD_CAN_MODY_TEXT = 1, CCD_CAN_VIEW_VALUE = 0, CCD_CAN_MODY_VALUE = 0,
    CCD_CAN_VIEW_CODE = 0, CCD_CAN_MODY_CODE = 1, CCD_CAN_ADD_CODE_DATA = 1, CCD_CAN_SORT_DATA = 1,
    CCD_SHOW_MANAGE = 1, CCD_USE_D3 = IIF(CCD_TREE_DEPTH = 3, 1, 0);

/* -- Headers (depth 1). Fixed seqs as the code passes them; the others from 1717 on. */
/* _100108_christ_excelbulk_update (c_SA1..c_A15 and the check messages), ChristCodeCategory,
   ChristAccountSearchWindow ("SA1", "A11", "A12", "A13"), _CM_CODE_DEFINE_CODE_ */
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1497, 'SA1', 1,  '성별',     '', 1, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1498, 'SA2', 6,  '결혼구분',  '', 2, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1496, 'SA4', 31, '생일구분',  '', 4, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1478, 'A03', 13, '가족관계',  '', 3, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1479, 'A04', 4,  '거주형태',  '', 4, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1481, 'A06', 5,  '최종학력',  '', 6, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1482, 'A07', 7,  '직종',     '', 7, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1483, 'A08', 8,  '교인구분',  '', 8, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1484, 'A09', 15, '교인구분2', '', 9, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1486, 'A11', 11, '직분',     '', 11, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1501, 'A12', 12, '직분상세',  '', 12, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1487, 'A13', 10, '신급',     '', 13, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1488, 'A14', 14, '은사',     '', 14, NULL, 1);
/* organisation types: mChristCode_Select(..., 1716) on the organisation, member, attendance
   and offering pages */
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1716, 'A22', 39, '조직분류',  '', 1, NULL, 1);
/* A21: mChristCode_Select(dt, true, "A21") (_170100_Organization_Main, OrgCategoryConfigView) */
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1717, 'A21', 40, '교적 조직그룹', '', 1, NULL, 1);
/* SA8: parent of SA801/SA802 (_100301_Christ_Worship_Detail) */
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1718, 'SA8', 27, '성경',     '', 1, NULL, 1);
/* A17: parent of A17002 (EduCoordinatePage), listed as group 45 */
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1719, 'A17', 45, '교육상태',  '', 1, NULL, 1);
/* worship types (WorshipConfigDetail, DbCmdHelper.AttendStatsMonth / fAttend_StaticDataTo_Month_Create) */
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1720, 'C01', 34, '매주일 예배', '', 1, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1721, 'C02', 34, '특별 예배',  '', 2, NULL, 1);
/* headers of the groups whose items the code lists by group number only, so that the
   settings pages can add those items */
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1722, 'A23', 2,  '핸드폰',    '', 1, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1723, 'A24', 3,  '메일 도메인', '', 1, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1724, 'A25', 9,  '교인상태',   '', 1, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1725, 'SA5', 22, '심방구분',   '', 1, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1726, 'SA6', 24, '구약',      '', 1, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1727, 'SA7', 25, '신약',      '', 1, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1728, 'A26', 46, '교회조직 직책', '', 1, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1729, 'A27', 47, '선교회/구역 직책', '', 1, NULL, 1);

/* -- Items (depth 2) the code names. */
/* family relations: DbCmdHelper.AttendStatsWorshipMonth (fChristFamily, [0] on each), _100102_win_christfamily_setup */
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1730, 'A0301', 13, '남편', '', 1, 1478, 2);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1731, 'A0302', 13, '부인', '', 2, 1478, 2);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1732, 'A0303', 13, '조부', '', 3, 1478, 2);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1733, 'A0304', 13, '조모', '', 4, 1478, 2);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1734, 'A0305', 13, '자녀', '', 5, 1478, 2);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1735, 'A0306', 13, '손자', '', 6, 1478, 2);
/* member type of every simple-upload member (_100108_christ_excelbulk_update);
   "교인구분-정규/준회원/학습/유아교육" (DbCmdHelper_SimpleBook.OfferingDonator) */
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1736, 'A0801', 8,  '정규', '', 1, 1483, 2);
/* gender, marriage, birthday type: the radio buttons and key shortcuts of the member pages,
   DB_INIT's calendar conversion, the birthday queries */
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1737, 'SA101', 1,  '남',   '', 1, 1497, 2);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1738, 'SA102', 1,  '여',   '', 2, 1497, 2);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1739, 'SA201', 6,  '기혼', '', 1, 1498, 2);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1740, 'SA202', 6,  '미혼', '', 2, 1498, 2);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1741, 'SA4101', 31, '양력', '', 1, 1496, 2);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1742, 'SA4102', 31, '음력', '', 2, 1496, 2);
/* organisation types; CD_VALUE is the type the pages switch on and mOrg_Get_DbName maps
   ("3" 교회조직 -> T<year>_ORG_DEPART, "4" 선교회 -> _ORG_MISSION, "5" 구역 -> _ORG_LOCAL) */
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1743, 'A2201', 39, '교회조직', '3', 1, 1716, 2);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1744, 'A2202', 39, '선교회',   '4', 2, 1716, 2);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1745, 'A2203', 39, '구역',     '5', 3, 1716, 2);
/* member organisation groups A2101/A2102 (_170100_Organization_Main, Ucl_Main_Dashboard) */
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1746, 'A2101', 40, '그룹1', '', 1, 1717, 2);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1747, 'A2102', 40, '그룹2', '', 2, 1717, 2);
/* testaments: SA801 lists group 24, SA802 group 25 */
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1748, 'SA801', 27, '구약', '', 1, 1718, 2);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1749, 'SA802', 27, '신약', '', 2, 1718, 2);
/* status of a new education participant (EduCoordinatePage); nothing names its text */
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1750, 'A17002', 45, 'A17002', '', 2, 1719, 2);

/* -- Codes read only by their value through joins (no list or settings page shows them):
   course status computed in DbCmdHelper_Education (A16001 not started, A16002 running,
   A16003 ended), attendance type (AttendancePage: C02001 온라인, C02002 현장) and the checking
   user (WAU01 관리자, set by AttendancePage; WAU03 rows are locked there). */
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1751, 'A16001', NULL, '시작전', '', 1, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1752, 'A16002', NULL, '진행중', '', 2, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1753, 'A16003', NULL, '종료',   '', 3, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1754, 'C02001', NULL, '온라인', '', 1, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1755, 'C02002', NULL, '현장',   '', 2, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1756, 'WAU01',  NULL, '관리자', '', 1, NULL, 1);
INSERT INTO CHRIST_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_PARENT_CD_SEQ, CD_TREE_DEPTH) VALUES (1757, 'WAU03',  NULL, 'WAU03',  '', 3, NULL, 1);

UPDATE CHRIST_CODE SET
    CD_USED = 1, CD_DELETED = 0, CD_SYSTEM = 1, CD_CAN_DELETE = 0, CD_CAN_MODY = 1, CD_DONATE = 0,
    CD_D1 = IIF(CD_TREE_DEPTH = 1, CD_SEQ, CD_PARENT_CD_SEQ), CD_D2 = IIF(CD_TREE_DEPTH = 2, CD_SEQ, NULL);

/* The program's own codes take NEXT VALUE FOR SEQ_CHRIST_CODE: start past the seeded seqs. */
SET GENERATOR SEQ_CHRIST_CODE TO 1757;

/* -- Education categories (EDU_CODE, group 41): DbCmdHelper_Education.fEduSetup_Select lists only
   the courses of category '604' (es_cate_code = '604'), and a course takes the CD_CODE of the
   category it is added under (_180103_Edu_Setup). Nothing names its text; it can be renamed
   (CD_SYSTEM = 0) but not deleted. */
INSERT INTO EDU_CODE (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_USED, CD_DELETED, CD_PARENT_CD_SEQ, CD_TREE_DEPTH, CD_CAN_DELETE, CD_CAN_MODY, CD_D1, CD_SYSTEM, CD_DONATE)
    VALUES (1, '604', 41, '604', '', 1, 1, 0, NULL, 1, 0, 1, 1, 0, 0);
SET GENERATOR SEQ_EDU_CODE TO 1;

/* -- Simple book accounts (DV_A22B0902_CODE_DATA). Its groups are not stored: the program makes
   them in memory (DbCmdHelper_SimpleBook.f_Tbl_Data_Get_mCodeDefine: 2 수입 and 3 지출, code
   "1" and "2"). A CCD_USE_Dn flag of 1 lets the account page add items at level n
   (AccountConfigControl): no new roots (CCD_USE_D1 0), items at levels 2 to 4 (CCD_USE_D2..D4 1);
   under 수입 the page keeps level 2 fixed, so its level-2 accounts are seeded here. The roots '1'
   and '2', the offering account '101' and the other income account '102' are read by code
   (DbCmdHelper_SimpleBook.YearTotals sum_in, sum_offering, sum_out;
   DbCmdHelper_SimpleBook.DepartIncomeAndMonthIn t_in1, t_in2; 22B030101_Report_IncomExpense
   in_c2_code = '101'). */
INSERT INTO DV_A22B0902_CODE_DATA (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_USED, CD_DELETED, CD_PARENT_CD_SEQ, CD_TREE_DEPTH, CD_CAN_DELETE, CD_CAN_MODY, CD_D1, CD_D2, CD_SYSTEM, CD_DONATE)
    VALUES (1, '1', 2, '수입', '', 1, 1, 0, NULL, 1, 0, 1, 1, NULL, 1, 0);
INSERT INTO DV_A22B0902_CODE_DATA (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_USED, CD_DELETED, CD_PARENT_CD_SEQ, CD_TREE_DEPTH, CD_CAN_DELETE, CD_CAN_MODY, CD_D1, CD_D2, CD_SYSTEM, CD_DONATE)
    VALUES (2, '2', 3, '지출', '', 2, 1, 0, NULL, 1, 0, 1, 2, NULL, 1, 0);
INSERT INTO DV_A22B0902_CODE_DATA (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_USED, CD_DELETED, CD_PARENT_CD_SEQ, CD_TREE_DEPTH, CD_CAN_DELETE, CD_CAN_MODY, CD_D1, CD_D2, CD_SYSTEM, CD_DONATE)
    VALUES (3, '101', 2, '헌금', '', 1, 1, 0, 1, 2, 0, 1, 1, 3, 1, 0);
INSERT INTO DV_A22B0902_CODE_DATA (CD_SEQ, CD_CODE, CD_CDD_FK, CD_TEXT, CD_VALUE, CD_SORT_NO, CD_USED, CD_DELETED, CD_PARENT_CD_SEQ, CD_TREE_DEPTH, CD_CAN_DELETE, CD_CAN_MODY, CD_D1, CD_D2, CD_SYSTEM, CD_DONATE)
    VALUES (4, '102', 2, '기타수입', '', 2, 1, 0, 1, 2, 0, 1, 1, 4, 1, 0);
SET GENERATOR DV_SEQ_A22B0902_CODE_DATA TO 4;

COMMIT;

/* ==== Message pages (ViewWindow/Message): the sent and reserved message list ====
   One row per send call accepted by the messaging service (DbCmdHelper.Message.cs:
   f_message_list_insert / message_list_select / message_list_delete).
   STATUS: 1 reserved, 2 sent. RESERVE_DATE is null for a send at once.
   The linked messaging account is kept in CODE_DEFINE under CD_CODE 'MSGLINKUSER'. */
CREATE TABLE MESSAGE_LIST (
    UUID                               VARCHAR(36) NOT NULL,
    RECEPTION_NO                       VARCHAR(40),
    MSG_TYPE                           VARCHAR(10),
    IS_ADS                             SMALLINT,
    RESERVE_DATE                       TIMESTAMP,
    SEND_NUM                           VARCHAR(30),
    SUBJECT                            VARCHAR(200),
    CONTENTS                           BLOB SUB_TYPE TEXT,
    MSG_CNT                            INTEGER,
    ATTACH_FILE                        VARCHAR(500),
    STATUS                             SMALLINT,
    REG_DATE                           TIMESTAMP,
    CONSTRAINT PK_MESSAGE_LIST PRIMARY KEY (UUID)
);

COMMIT;
