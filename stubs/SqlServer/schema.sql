-- Stand-in for the SQL Server database, which cannot run here: the MariaDB tables and stored
-- procedures behind the Entities, swiftEntities and CvdProcedimiento connection strings, under the
-- procedure and parameter names that the SSDL gives. stubs/services.sh loads it; it can run again.
CREATE DATABASE IF NOT EXISTS stp;
USE stp;

CREATE TABLE IF NOT EXISTS trans_parametros_comex (
    trans_cdg_para_comex_id BIGINT AUTO_INCREMENT PRIMARY KEY,
    trans_cdg_idproducto VARCHAR(10) NOT NULL,
    trans_nmb_agrupacion_1 VARCHAR(100) NULL,
    trans_nmb_agrupacion_2 VARCHAR(100) NULL,
    trans_nmb_agrupacion_3 VARCHAR(100) NULL,
    trans_nmb_agrupacion_4 VARCHAR(100) NULL,
    trans_vlr_parametro VARCHAR(1000) NULL,
    trans_dsc_parametro VARCHAR(1000) NULL
);

CREATE TABLE IF NOT EXISTS trans_mensajes_mt (
    trans_cdg_mensaje_id BIGINT AUTO_INCREMENT PRIMARY KEY,
    swf_bco VARCHAR(20) NULL,
    ref_galdatra VARCHAR(50) NULL,
    cobr_mnd VARCHAR(3) NULL,
    cobr_mto DOUBLE NULL,
    tipo_msg VARCHAR(10) NULL,
    mensaje TEXT NULL,
    flg_firma_auto INT NULL,
    canal VARCHAR(20) NULL,
    trans_fch_carga DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS trans_mt103_ack (
    trans_dsc_uetr VARCHAR(36) PRIMARY KEY,
    trans_dsc_ref_mensaje VARCHAR(50) NULL,
    trans_fch_carga DATETIME NULL,
    trans_dsc_mensaje TEXT NULL
);

CREATE TABLE IF NOT EXISTS trans_filenet_ack (
    trans_cdg_ack_id BIGINT AUTO_INCREMENT PRIMARY KEY,
    trans_dsc_uetr VARCHAR(36) NOT NULL,
    trans_dsc_ref_mensaje VARCHAR(50) NULL,
    trans_fch_carga DATETIME NULL,
    trans_status VARCHAR(20) NULL
);

DELIMITER //

CREATE OR REPLACE PROCEDURE sp_sel_parametros_comex(
    IN trans_cdg_idproducto VARCHAR(10), IN trans_nmb_agrupacion_1 VARCHAR(100),
    IN trans_nmb_agrupacion_2 VARCHAR(100), IN trans_nmb_agrupacion_3 VARCHAR(100),
    IN trans_nmb_agrupacion_4 VARCHAR(100), OUT cdg_error VARCHAR(10), OUT dsc_error VARCHAR(500),
    IN cdg_idrequest_comex BIGINT)
BEGIN
    SELECT p.trans_nmb_agrupacion_1, p.trans_nmb_agrupacion_2, p.trans_nmb_agrupacion_3,
           p.trans_nmb_agrupacion_4, p.trans_vlr_parametro, p.trans_dsc_parametro
      FROM trans_parametros_comex p
     WHERE p.trans_cdg_idproducto = trans_cdg_idproducto
       AND p.trans_nmb_agrupacion_1 = trans_nmb_agrupacion_1
       AND (trans_nmb_agrupacion_2 IS NULL OR p.trans_nmb_agrupacion_2 = trans_nmb_agrupacion_2)
       AND (trans_nmb_agrupacion_3 IS NULL OR p.trans_nmb_agrupacion_3 = trans_nmb_agrupacion_3)
       AND (trans_nmb_agrupacion_4 IS NULL OR p.trans_nmb_agrupacion_4 = trans_nmb_agrupacion_4)
     ORDER BY p.trans_cdg_para_comex_id;
    SET cdg_error = '0', dsc_error = '';
END //

CREATE OR REPLACE PROCEDURE sp_ins_mtxxx(
    IN swf_bco VARCHAR(20), IN ref_galdatra VARCHAR(50), IN cobr_mnd VARCHAR(3), IN cobr_mto DOUBLE,
    IN tipo_msg VARCHAR(10), IN mensaje TEXT, IN flg_firma_auto INT,
    OUT cdg_error VARCHAR(10), OUT dsc_error VARCHAR(500))
BEGIN
    INSERT INTO trans_mensajes_mt (swf_bco, ref_galdatra, cobr_mnd, cobr_mto, tipo_msg, mensaje, flg_firma_auto)
    VALUES (swf_bco, ref_galdatra, cobr_mnd, cobr_mto, tipo_msg, mensaje, flg_firma_auto);
    SET cdg_error = '0', dsc_error = 'Mensaje ingresado';
END //

CREATE OR REPLACE PROCEDURE sp_enrutador_casillla_unidad_de_mt_a_db(
    IN swf_bco VARCHAR(20), IN ref_galdatra VARCHAR(50), IN cobr_mnd VARCHAR(3), IN cobr_mto DOUBLE,
    IN tipo_msg VARCHAR(10), IN mensaje TEXT, IN flg_firma_auto INT, IN canal VARCHAR(20),
    OUT cdg_error VARCHAR(10), OUT dsc_error VARCHAR(500))
BEGIN
    IF COALESCE(mensaje, '') = '' THEN
        SET cdg_error = '1', dsc_error = 'Mensaje sin contenido, no se enruta';
    ELSE
        INSERT INTO trans_mensajes_mt (swf_bco, ref_galdatra, cobr_mnd, cobr_mto, tipo_msg, mensaje, flg_firma_auto, canal)
        VALUES (swf_bco, ref_galdatra, cobr_mnd, cobr_mto, tipo_msg, mensaje, flg_firma_auto, canal);
        SET cdg_error = '0', dsc_error = 'Mensaje enrutado';
    END IF;
END //

CREATE OR REPLACE PROCEDURE sp_sel_mt103_ack_filenet()
BEGIN
    SELECT a.trans_dsc_ref_mensaje, a.trans_fch_carga, a.trans_dsc_uetr
      FROM trans_mt103_ack a
     WHERE NOT EXISTS (SELECT 1 FROM trans_filenet_ack f WHERE f.trans_dsc_uetr = a.trans_dsc_uetr)
     ORDER BY a.trans_fch_carga, a.trans_dsc_uetr;
END //

CREATE OR REPLACE PROCEDURE sp_sel_mt103_ack_filenet_desencriptado(
    OUT cdg_error INT, OUT dsc_error VARCHAR(500), IN trans_dsc_uetr VARCHAR(36))
BEGIN
    IF EXISTS (SELECT 1 FROM trans_mt103_ack a WHERE a.trans_dsc_uetr = trans_dsc_uetr) THEN
        SET cdg_error = 0, dsc_error = '';
    ELSE
        SET cdg_error = 1, dsc_error = CONCAT('No existe mensaje MT103 ACK para el UETR ', COALESCE(trans_dsc_uetr, 'NULL'));
    END IF;
    SELECT a.trans_dsc_mensaje FROM trans_mt103_ack a WHERE a.trans_dsc_uetr = trans_dsc_uetr;
END //

CREATE OR REPLACE PROCEDURE sp_ins_FilenetAck(
    IN trans_dsc_uetr VARCHAR(36), IN trans_dsc_ref_mensaje VARCHAR(50), IN trans_fch_carga DATETIME,
    IN trans_status VARCHAR(20))
BEGIN
    INSERT INTO trans_filenet_ack (trans_dsc_uetr, trans_dsc_ref_mensaje, trans_fch_carga, trans_status)
    VALUES (trans_dsc_uetr, trans_dsc_ref_mensaje, trans_fch_carga, trans_status);
END //

DELIMITER ;
