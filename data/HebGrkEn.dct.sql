-- English original-language dictionary sample: dtext is "pronunciation^definition", the
-- definitions are short notes written for this project.
.open --new HebGrkEn.dct
CREATE TABLE lexicon(scode TEXT PRIMARY KEY, dtext TEXT);
INSERT INTO lexicon VALUES
('H216', 'or^light, brightness (sample entry)'),
('H776', 'erets^land, earth (sample entry)'),
('H1697', 'dabar^word, speech, matter (sample entry)'),
('H2822', 'choshek^darkness (sample entry)'),
('H7225', 'reshith^beginning, first (sample entry)'),
('H7462', 'raah^to tend, to feed (sample entry)'),
('H7965', 'shalom^peace, welfare (sample entry)'),
('H8064', 'shamayim^sky, heavens (sample entry)'),
('G25', 'agapao^to love (sample entry)'),
('G26', 'agape^love (sample entry)'),
('G2222', 'zoe^life (sample entry)'),
('G2889', 'kosmos^world, order (sample entry)'),
('G5485', 'charis^grace, favour (sample entry)');
-- one row for each neighbouring code, so prior / next code finds an entry
INSERT OR IGNORE INTO lexicon SELECT substr(scode, 1, 1) || (CAST(substr(scode, 2) AS INTEGER) + 1), '-^code after ' || scode || ' (sample entry)' FROM lexicon;
INSERT OR IGNORE INTO lexicon SELECT substr(scode, 1, 1) || (CAST(substr(scode, 2) AS INTEGER) - 1), '-^code before ' || scode || ' (sample entry)' FROM lexicon WHERE dtext NOT LIKE '-^%';
