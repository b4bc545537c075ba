-- ModelosWord: example data. Case 125 is in Buenos Aires province (jurisdiction 1), case 126 in
-- the City (jurisdiction 2).

INSERT INTO NOTARIOS VALUES (1, 'Fernández', 'Ricardo Martín');
INSERT INTO ACTOS VALUES (10, 'COMPRAVENTA', 'Inmueble');
INSERT INTO ACTOS VALUES (87, 'CONCUERDA', 'Testimonio');
INSERT INTO T_FORMAS_PAGO VALUES (1, 'en dinero efectivo');
INSERT INTO T_FORMAS_PAGO VALUES (2, 'mediante transferencia bancaria');
INSERT INTO T_FORMAS_PAGO VALUES (3, 'mediante cheque certificado');
INSERT INTO ASUNTOS VALUES (125, 10, 1, 1, '2026-12-15', 150000.00, 2, '', '300,5', '245');
INSERT INTO ASUNTOS VALUES (126, 10, 1, 2, '2026-12-18', 98500.50, 1, '', '85,25', '246');

INSERT INTO T_PARTES VALUES (1, 1, 'VENDEDOR');
INSERT INTO T_PARTES VALUES (2, 2, 'COMPRADOR');
INSERT INTO T_PARTES VALUES (14, 3, 'CÓNYUGE ASINTIENTE');
INSERT INTO T_ESTADO_CIVIL VALUES (1, 'Soltero', 'Soltera');
INSERT INTO T_ESTADO_CIVIL VALUES (2, 'Viudo', 'Viuda');
INSERT INTO T_ESTADO_CIVIL VALUES (3, 'Sin datos', 'Sin datos');
INSERT INTO T_ESTADO_CIVIL VALUES (4, 'Divorciado', 'Divorciada');
INSERT INTO T_ESTADO_CIVIL VALUES (5, 'Casado', 'Casada');
INSERT INTO T_NUPCIAS VALUES (0, '');
INSERT INTO T_NUPCIAS VALUES (1, 'primeras');
INSERT INTO T_NUPCIAS VALUES (2, 'segundas');
INSERT INTO T_MATRIMONIAL VALUES (0, 'Sin régimen');
INSERT INTO T_MATRIMONIAL VALUES (1, 'Comunidad de ganancias');
INSERT INTO T_MATRIMONIAL VALUES (2, 'Separación de bienes');

INSERT INTO CLIENTES VALUES (501, 5, 1, 1, 'Juan Carlos', 'Pérez', 'argentina', '1970-03-15', '21.456.789', '20-21456789-3', 'Calle 7 número 1234, La Plata', 'Pedro', 'Pérez', 'Rosa', 'García');
INSERT INTO CLIENTES VALUES (502, 5, 1, 1, 'María Elena', 'Muñoz', 'argentina', '1972-07-02', '22.987.654', '27-22987654-1', 'Calle 7 número 1234, La Plata', 'Luis', 'Muñoz', 'Elena', 'Ríos');
INSERT INTO CLIENTES VALUES (503, 1, 0, 0, '', '', 'argentina', '1990-11-20', '35.111.222', '27-35111222-5', 'Avenida 13 número 850, La Plata', 'Jorge', 'Gómez', 'Lucía', 'Sánchez');
INSERT INTO CLIENTES VALUES (504, 1, 0, 0, '', '', 'uruguaya', '1985-05-08', '94.333.444', '20-94333444-7', 'Avenida Corrientes 1500, Ciudad Autónoma de Buenos Aires', 'Mario', 'Díaz', 'Carmen', 'López');
INSERT INTO CLIENTES VALUES (505, 1, 0, 0, '', '', 'argentina', '1988-01-30', '33.555.666', '27-33555666-2', 'Avenida Santa Fe 2100, Ciudad Autónoma de Buenos Aires', 'Raúl', 'Torres', 'Inés', 'Vega');
INSERT INTO CLIENTES VALUES (506, 1, 0, 0, '', '', 'argentina', '1992-09-12', '36.777.888', '27-36777888-4', 'Avenida Santa Fe 2100, Ciudad Autónoma de Buenos Aires', 'Raúl', 'Torres', 'Inés', 'Vega');
-- ID_PARTE, C_ASUNTO, C_PARTE, C_COD_PARTE, C_CLIENTE, APELLIDO, NOMBRES, SEXO, C_ASINTIENTE, PERSONA_FISICA
INSERT INTO PARTES VALUES (1, 125, 1, 1, 502, 'Pérez', 'Juan Carlos', 'M', 0, '1');
INSERT INTO PARTES VALUES (2, 125, 2, 1, 503, 'Gómez', 'Ana Laura', 'F', 0, '1');
INSERT INTO PARTES VALUES (3, 125, 14, 1, 501, 'Muñoz', 'María Elena', 'F', 1, '1');
INSERT INTO PARTES VALUES (4, 126, 1, 1, 504, 'Díaz', 'Martín', 'M', 0, '1');
INSERT INTO PARTES VALUES (5, 126, 2, 1, 505, 'Torres', 'Lucía', 'F', 0, '1');
INSERT INTO PARTES VALUES (6, 126, 2, 2, 506, 'Torres', 'Sofía', 'F', 0, '1');

INSERT INTO T_ESCRITOS VALUES (1, 'Compraventa', 1, 2, 14, 0, 0);
INSERT INTO T_ESCRITOS_ACTOS VALUES (1, 10);

INSERT INTO T_SOLICITAR_DATOS VALUES (1, 'Partes', 'Y', '', '', '', '', '', '', '0', '', '');
INSERT INTO T_SOLICITAR_DATOS VALUES (2, 'Precio', 'C', 'SELECT PRECIO AS CAMPO FROM ASUNTOS WHERE C_ASUNTO = #',
  'UPDATE ASUNTOS SET PRECIO = ''XXXX'' WHERE C_ASUNTO = #', '', '', '', '0', '0', '', '');
INSERT INTO T_SOLICITAR_DATOS VALUES (3, 'Forma de pago', 'T', 'SELECT C_FORMA_PAGO AS CAMPO FROM ASUNTOS WHERE C_ASUNTO = #',
  'UPDATE ASUNTOS SET C_FORMA_PAGO = XXXX WHERE C_ASUNTO = #', 'T_FORMAS_PAGO', 'C_FORMA_PAGO', 'DESCRIPCION', '1', '0', '', '');
INSERT INTO T_SOLICITAR_DATOS VALUES (5, 'Gravámenes', 'V', '', '', '', '', '', '', '1',
  'libre de gravámenes, embargos e inhibiciones', 'con las restricciones que constan en el certificado registral');
INSERT INTO T_SOLICITAR_DATOS VALUES (7, 'Observaciones', 'C', 'SELECT OBSERVACIONES AS CAMPO FROM ASUNTOS WHERE C_ASUNTO = #',
  'UPDATE ASUNTOS SET OBSERVACIONES = ''XXXX'' WHERE C_ASUNTO = #', '', '', '', '', '0', '', '');
INSERT INTO SOLICITAR_DATOS_ESCRITOS VALUES (1, 1, 1);
INSERT INTO SOLICITAR_DATOS_ESCRITOS VALUES (1, 2, 2);
INSERT INTO SOLICITAR_DATOS_ESCRITOS VALUES (1, 3, 3);
INSERT INTO SOLICITAR_DATOS_ESCRITOS VALUES (1, 5, 4);
INSERT INTO SOLICITAR_DATOS_ESCRITOS VALUES (1, 7, 5);

INSERT INTO T_PARTIDAS VALUES (1, 'ARBA');
INSERT INTO T_PARTIDAS VALUES (2, 'Municipal');
INSERT INTO T_PARTIDAS VALUES (4, 'AYSA');
INSERT INTO T_PARTIDAS VALUES (7, 'ABL');
INSERT INTO T_INSCRIPCION VALUES (1, 'Matrícula');
INSERT INTO T_INSCRIPCION VALUES (2, 'Folio');
INSERT INTO INMPBA VALUES (301, 125, 'Calle 7', '1234', '', 'La Plata', 'La Plata', '055', 'I', 'A', '12', '5', '',
  'Calle 56', 'Calle 57', 'Urbana', '5', '12', '300 m2', '12345', 1, 'Vivienda', '', '', '',
  'Calle 7 entre 56 y 57', '10 m de frente por 30 m de fondo', 'según título', 'título', '', '55-123-1980', '5', 1);
INSERT INTO INMPBA_UF_UC VALUES (1, 301, 1, '', '', '300 m2', '', '100', '1500000');
INSERT INTO INMPBA_PARTIDAS VALUES (301, 1, '055-123456', 1);
INSERT INTO INMPBA_PARTIDAS VALUES (301, 2, '98765', 1);
INSERT INTO INMCABA VALUES (401, 126, 'Avenida Santa Fe', '2100', '3 B', '19', '15', '24', '10',
  'Ayacucho', 'Junín', '', '', '', '85 m2', '19-4521/7', 'PH-123-2001');
INSERT INTO INMCABA_UF_UC VALUES (1, 401, '7', '03-02', '85 m2', 'PH-123-2001', '4,5', '850000');
INSERT INTO INMCABA_PARTIDAS VALUES (401, 7, '3456789', 1);
INSERT INTO INMCABA_PARTIDAS VALUES (401, 4, '123-456-7', 1);

INSERT INTO T_ESCRITOS VALUES (2, 'Boleto de compraventa', 1, 2, 0, 0, 0);
INSERT INTO T_ESCRITOS_ACTOS VALUES (2, 10);
INSERT INTO SOLICITAR_DATOS_ESCRITOS VALUES (2, 2, 1);
INSERT INTO SOLICITAR_DATOS_ESCRITOS VALUES (2, 5, 2);

-- Case 127's act has no template; case 128's template has five party slots, not in code order.
INSERT INTO ACTOS VALUES (11, 'HIPOTECA', 'Con fianza');
INSERT INTO ASUNTOS VALUES (127, 87, 1, 1, '2026-12-20', 0, 1, '', '', '247');
INSERT INTO ASUNTOS VALUES (128, 11, 1, 1, '2026-12-21', 200000.00, 1, '', '', '248');
INSERT INTO T_PARTES VALUES (4, 4, 'APODERADO');
INSERT INTO T_PARTES VALUES (5, 5, 'FIADOR');
INSERT INTO PARTES VALUES (7, 128, 1, 1, 504, 'Díaz', 'Martín', 'M', 0, '1');
INSERT INTO PARTES VALUES (8, 128, 2, 1, 505, 'Torres', 'Lucía', 'F', 0, '1');
INSERT INTO PARTES VALUES (9, 128, 2, 2, 506, 'Torres', 'Sofía', 'F', 0, '1');
INSERT INTO PARTES VALUES (10, 128, 14, 1, 501, 'Muñoz', 'María Elena', 'F', 0, '1');
INSERT INTO PARTES VALUES (11, 128, 4, 1, 502, 'Pérez', 'Juan Carlos', 'M', 0, '1');
INSERT INTO PARTES VALUES (12, 128, 5, 1, 503, 'Gómez', 'Ana Laura', 'F', 0, '1');
INSERT INTO T_ESCRITOS VALUES (3, 'Hipoteca', 5, 4, 14, 2, 1);
INSERT INTO T_ESCRITOS_ACTOS VALUES (3, 11);
INSERT INTO SOLICITAR_DATOS_ESCRITOS VALUES (3, 1, 1);

-- The deed's fields. C: from the case (ASUNTOS) or a party (PARTES, "#" after an open
-- parenthesis); P: fixed text; D: conditional paragraphs.
-- C_CAMPO, TIPO, DESCRIPCION, MAYUSCULA, NUMERICOLETRA, ORDEN, VER_EN_GRILLA, SQL, C_TABLA_CONSULTA,
-- TEXTO, CON_VALOR, SIN_VALOR, C_CAMPO_DEPENDE, TIPO_DEPENDE, COND_PREVIA
INSERT INTO ESCRITOS_CAMPOS VALUES ('0001', 'C', 'Número de escritura', '0', 'NL', 21, 0,
  'SELECT NRO_ESCRITURA AS Campo FROM ASUNTOS WHERE C_ASUNTO = #', 'ASUNTOS', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0002', 'C', 'Fecha de la escritura', '0', 'FL', 22, 0,
  'SELECT FECHA_ESCRITURA AS Campo FROM ASUNTOS WHERE C_ASUNTO = #', 'ASUNTOS', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0003', 'C', 'Fecha de firma', '0', 'FM', 23, 0,
  'SELECT FECHA_ESCRITURA AS Campo FROM ASUNTOS WHERE C_ASUNTO = #', 'ASUNTOS', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0004', 'C', 'Fecha del testimonio', '0', 'FF', 24, 0,
  'SELECT FECHA_ESCRITURA AS Campo FROM ASUNTOS WHERE C_ASUNTO = #', 'ASUNTOS', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0010', 'C', 'Escribano', '1', '', 25, 0,
  'SELECT NOTARIOS.NOMBRES + '' '' + NOTARIOS.APELLIDO AS Campo FROM NOTARIOS, ASUNTOS WHERE NOTARIOS.C_NOTARIO = ASUNTOS.C_NOTARIO AND ASUNTOS.C_ASUNTO = #', 'ASUNTOS', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0017', 'C', 'Apellido', '0', '', 1, 0,
  'SELECT APELLIDO AS Campo FROM PARTES WHERE (PARTES.ID_PARTE = #', 'PARTES', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0018', 'C', 'Nombres', '0', '', 2, 0,
  'SELECT NOMBRES AS Campo FROM PARTES WHERE (PARTES.ID_PARTE = #', 'PARTES', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0019', 'C', 'Nacionalidad', '0', '', 3, 0,
  'SELECT CLIENTES.NACIONALIDAD AS Campo FROM PARTES, CLIENTES WHERE PARTES.C_CLIENTE = CLIENTES.C_CLIENTE AND (PARTES.ID_PARTE = #', 'PARTES', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0020', 'C', 'Documento', '0', '', 4, 0,
  'SELECT CLIENTES.DOCUMENTO AS Campo FROM PARTES, CLIENTES WHERE PARTES.C_CLIENTE = CLIENTES.C_CLIENTE AND (PARTES.ID_PARTE = #', 'PARTES', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0021', 'C', 'Fecha de nacimiento', '0', 'FL', 5, 0,
  'SELECT CLIENTES.FECHA_NACIMIENTO AS Campo FROM PARTES, CLIENTES WHERE PARTES.C_CLIENTE = CLIENTES.C_CLIENTE AND (PARTES.ID_PARTE = #', 'PARTES', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0026', 'C', 'Domicilio', '0', '', 6, 0,
  'SELECT CLIENTES.DOMICILIO AS Campo FROM PARTES, CLIENTES WHERE PARTES.C_CLIENTE = CLIENTES.C_CLIENTE AND (PARTES.ID_PARTE = #', 'PARTES', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0161', 'C', 'Nombres de la madre', '0', '', 7, 0,
  'SELECT CLIENTES.NOMBRES_MADRE AS Campo FROM PARTES, CLIENTES WHERE PARTES.C_CLIENTE = CLIENTES.C_CLIENTE AND (PARTES.ID_PARTE = #', 'PARTES', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0162', 'C', 'Apellido de la madre', '0', '', 8, 0,
  'SELECT CLIENTES.APELLIDO_MADRE AS Campo FROM PARTES, CLIENTES WHERE PARTES.C_CLIENTE = CLIENTES.C_CLIENTE AND (PARTES.ID_PARTE = #', 'PARTES', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0163', 'C', 'Nombres del padre', '0', '', 9, 0,
  'SELECT CLIENTES.NOMBRES_PADRE AS Campo FROM PARTES, CLIENTES WHERE PARTES.C_CLIENTE = CLIENTES.C_CLIENTE AND (PARTES.ID_PARTE = #', 'PARTES', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0164', 'C', 'Apellido del padre', '0', '', 10, 0,
  'SELECT CLIENTES.APELLIDO_PADRE AS Campo FROM PARTES, CLIENTES WHERE PARTES.C_CLIENTE = CLIENTES.C_CLIENTE AND (PARTES.ID_PARTE = #', 'PARTES', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0022', 'C', 'Precio', '0', '', 31, 0,
  'SELECT PRECIO AS Campo FROM ASUNTOS WHERE C_ASUNTO = #', 'ASUNTOS', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0024', 'C', 'Precio en letras', '0', 'NLM', 32, 0,
  'SELECT PRECIO AS Campo FROM ASUNTOS WHERE C_ASUNTO = #', 'ASUNTOS', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0030', 'C', 'Superficie', '0', 'NLX', 33, 0,
  'SELECT SUPERFICIE AS Campo FROM ASUNTOS WHERE C_ASUNTO = #', 'ASUNTOS', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0031', 'C', 'Partida ARBA', '0', 'NLP', 34, 2,
  'SELECT INMPBA_PARTIDAS.DESCRIPCION AS Campo FROM INMPBA_PARTIDAS, INMPBA WHERE INMPBA_PARTIDAS.C_INMUEBLE = INMPBA.C_INMUEBLE AND INMPBA_PARTIDAS.C_PARTIDA = 1 AND INMPBA.C_ASUNTO = #', 'ASUNTOS', '', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0050', 'P', 'Lugar de otorgamiento', '0', '', 26, 0, '', '', 'La Plata', '', '', '', '', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0120', 'D', 'Precio y pago', '0', '', 9998, 0, '', '', '',
  'precio de PESOS [CAMPOS0022] que [PARTES1T0002] declara haber recibido en [CAMPOS0050] de [PARTES2T0003]',
  'sin precio, a título gratuito', 'CAMPOS0022', 'C', '0');
INSERT INTO ESCRITOS_CAMPOS VALUES ('0130', 'D', 'Gravámenes', '0', '', 9998, 0, '', '', '',
  'El inmueble se transmite libre de gravámenes, embargos e inhibiciones.',
  'El inmueble reconoce las restricciones que constan en el certificado registral.', '', 'V', '5');
INSERT INTO ESCRITOS_TERMINACIONES VALUES ('0002', 'el vendedor', 'los vendedores', 'la vendedora', 'las vendedoras');
INSERT INTO ESCRITOS_TERMINACIONES VALUES ('0003', 'el comprador', 'los compradores', 'la compradora', 'las compradoras');
INSERT INTO ESCRITOS_TERMINACIONES VALUES ('0004', 'o', 'os', 'a', 'as');
