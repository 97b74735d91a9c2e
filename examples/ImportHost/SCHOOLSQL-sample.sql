-- Sample SIGE v2 data for the example (and the tests): a small school with students in classes,
-- a teacher, staff, a visitor, cards, products in families with VAT rates, product pages on two
-- terminals, subsidy levels, receipts with lines and future meal bookings. It holds the harmless
-- mistakes the import looks for: a product without a code, two products with one code, a student
-- without a class, a password shorter than 4 characters, two students with one process number.
INSERT INTO Familia (FamiliaID, [Designação], ValorIVA) VALUES (1, 'Bar', 23), (2, 'Papelaria', 23), (3, 'Refeitório', 13);
INSERT INTO tblIva (IvaID, Designacao, Valor, Deleted) VALUES (1, 'Normal', 23, 0), (2, 'Intermédia', 13, 0), (3, 'Isento', 0, 0);
INSERT INTO Produto (ProdutoID, Codigo, [Designação], FamiliaID, IvaID, [Preço], [PreçoCompra], Stock, Disponivel, ControleStock, Subsidiado, SubsValExacto, PrecoVariavel, Imagem, Deleted) VALUES
 (1, 'P001', 'Café', 1, 1, 0.60, 0.30, 100, 1, 1, 0, 0, 0, 'cafe', 0),
 (2, 'P002', 'Água', 1, 2, 0.50, 0.20, -3, 1, 1, 0, 0, 0, 'agua', 0),
 (3, '', 'Caderno', 2, 1, 1.20, 0.70, 10, 1, 1, 0, 0, 0, NULL, 0),
 (4, 'P001', 'Café duplo', 1, 1, 1.00, 0.50, 20, 1, 1, 0, 0, 1, NULL, 0),
 (5, 'P005', 'Sopa', 3, 3, 1.50, 0.40, 0, 1, 0, 1, 1, 0, NULL, 0);
INSERT INTO Turmas (TurmaId, Designacao, Ano, HorarioID, ProfId) VALUES (1, '5A', 5, 0, 201), (2, '10B', 10, 0, 201), (3, '1C', 1, 0, 201);
INSERT INTO Subsidios (IdSubsidio, [Designação], TipoU, PorDefeito) VALUES (1, 'Escalão A', 'A', 0), (2, 'Escalão B', 'A', 0), (3, 'Escalão Alunos', 'A', 0);
INSERT INTO Utilizadores (UId, TipoU, Nome, Password, NBI, SubsidioID, Saldo, Credito, LimiteDiarioCompras, Operador) VALUES
 (1, 'A', 'Ana', '1234', '111', 1, 10, 0, 5, 0),
 (2, 'A', 'Bruno', '12', '', 0, 0, 0, 0, 0),
 (3, 'P', 'Carla', '4321', '333', 0, 0, 10, 0, 1),
 (4, 'F', 'Duarte', '9999', '0', 0, 8, 0, 0, 0),
 (5, 'V', 'Eva', '5555', '', 0, 0, 0, 0, 0),
 (6, 'A', 'Filipe', '6666', '', 2, 0, 0, 0, 0);
INSERT INTO Alunos (AlunoId, UId, TurmaId, Nome, Nome_Encarregado, SaldoSubs, AutorizaLivre, AutorizaSaida, AutorizaTempo, ContaSubsidiada, Sexo, Morada, Data_Nascimento) VALUES
 (101, 1, 1, 'Ana Silva', 'Maria Silva', 5, 1, 0, 1, 1, 0, 'Rua A, 1', '20150301'),
 (102, 2, 0, 'Bruno Alves', 'Rui Alves', 0, 0, 0, 0, 0, 1, 'Rua B, 2', '20140401'),
 (101, 6, 2, 'Filipe Dias', 'Joana Dias', 0, 0, 1, 0, 0, 1, 'Rua F, 6', '20100501');
INSERT INTO Professores (ProfId, UId, Nome, Sexo, Morada) VALUES (201, 3, 'Carla Sousa', 0, 'Rua C, 3');
INSERT INTO Funcionarios (FuncionarioID, UId, Nome, Sexo, Morada) VALUES (301, 4, 'Duarte Reis', 1, 'Rua D, 4');
INSERT INTO Visitantes (VisitanteId, UId, Nome, Sexo, Saldo, Credito) VALUES (401, 5, 'Eva Costa', 0, 0, 0);
INSERT INTO Cartao (CartaoId, UId, Saldo, Credito, CreditoSubs, Tipo, Serial, DataEmissao, DataValidade) VALUES
 (1001, 1, 10, 0, 0, 'N', 'S1001', '20250901', '20300831'),
 (1002, 2, 3.5, 0, 0, 'N', 'S1002', '20250901', '20300831'),
 (1003, 3, 20, 0, 0, 'N', 'S1003', '20250901', '20300831'),
 (1005, 5, 7, 0, 0, 'V', 'S1005', '20250901', '20300831'),
 (1006, 6, 0, 0, 0, 'N', 'S1006', '20250901', '20300831'),
 (2001, 0, 0, 0, 0, 'S', 'S2001', '20250901', '20300831'),
 (2002, 0, 0, 0, 0, 'V', 'S2002', '20250901', '20300831'),
 (2003, 0, 0, 0, 0, 'N', 'S2003', '20250901', '20300831');
INSERT INTO VendasPers (ID, Uid, ProdutoID, Qtd, Preco, LimiteDiario) VALUES (1, 1, 2, 1, 0.40, 0), (2, 1, 1, 2, 0.50, 0);
INSERT INTO PermitRedeIP (RefDispositivoID, RefUid) VALUES (1, 3);
INSERT INTO RedeIP (DispositivoID, DesignacaoIP, EnderecoIP, NomeReg) VALUES (1, 'Caixa1', '127.0.0.1', 'Bar'), (2, 'Caixa2', '127.0.0.1', 'Bar');
INSERT INTO Paginas (TituloID, Descricao) VALUES (1, 'Bar'), (2, 'Papelaria');
INSERT INTO POS (ID, Pagina, PosID, ProdutoID) VALUES (1, 1, 1, 1), (2, 1, 1, 2), (3, 1, 2, 1), (4, 1, 2, 1), (5, 2, 1, 3);
INSERT INTO Recibo (ReciboID, [Data], Tipo, UID, Valor, SaldoAnt, PosID) VALUES
 (1, '20140110', 'V', 1, 0.60, 10, 1),
 (2, '20260110', 'V', 1, 1.10, 10, 1),
 (3, '20260111', 'R', 1, 2.50, 8.9, 1),
 (4, '20260112', 'V', 1, -1.10, 6.4, 1),
 (5, '20260113', 'V', 2, 0.50, 3.5, 2),
 (6, '20260114', 'D', 3, 150, 20, 2),
 (7, '20260115', 'V', 1, -0.60, 7.5, 1),
 (8, '20260116', 'V', 1, 0, 8.1, 1),
 (9, '20260117', 'C', 1, 5, 8.1, 1);
INSERT INTO LinhaProduto (LinhaID, ReciboID, ProdutoID, Qtd, ValorUnitario, ValorUnitarioSubs, ValorTotal, ValorTotalSubs, Designacao) VALUES
 (1, 1, 1, 1, 0.60, 0, 0.60, 0, 'Café'),
 (2, 2, 1, 1, 0.60, 0, 0.60, 0, 'Café'),
 (3, 2, 2, 1, 0.50, 0, 0.50, 0, 'Água'),
 (4, 4, 1, 1, 0.60, 0, 0.60, 0, 'Café'),
 (5, 4, 2, 1, 0.50, 0, 0.50, 0, 'Água'),
 (6, 5, 2, 1, 0.50, 0, 0.50, 0, 'Água'),
 (7, 6, 5, 100, 1.50, 0, 150, 0, 'Sopa'),
 (8, 7, 1, 1, 0.60, 0, 0.60, 0, 'Café');
INSERT INTO Refeicao (RefeicaoId, Uid, Dia, Preco, Anulada, ReciboID, EscalaoID, PeriodoID, Titulo) VALUES
 (1, 1, '20991231', 2.50, 0, 3, 0, 1, 'Almoço'),
 (2, 1, '20200110', 2.50, 0, 3, 0, 1, 'Almoço'),
 (3, 1, '20991230', 2.50, 1, 3, 0, 1, 'Almoço'),
 (4, 3, '20991229', 0, 0, 6, 0, 1, 'Almoço');
