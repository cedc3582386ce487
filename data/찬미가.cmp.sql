-- 찬미가 악보 묶음: 1.png ~ 759.png, 모두 빈 자리표시 그림(blank.png)이다.
CREATE VIRTUAL TABLE temp.z USING zipfile('찬미가.cmp');
WITH RECURSIVE n(x) AS (SELECT 1 UNION ALL SELECT x + 1 FROM n WHERE x < 759)
INSERT INTO temp.z(name, mode, mtime, data) SELECT x || '.png', 420, 0, readfile('blank.png') FROM n;
